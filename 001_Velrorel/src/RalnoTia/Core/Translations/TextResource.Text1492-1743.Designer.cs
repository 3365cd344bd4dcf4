namespace RalnoTia.Core.Translations {
    public partial class TextResource {
        
        public static string Text1492 {
            get {
                return ResourceManager.GetString("Text1492", resourceCulture);
            }
        }
        
        public static string Text1493 {
            get {
                return ResourceManager.GetString("Text1493", resourceCulture);
            }
        }
        
        public static string Text1494 {
            get {
                return ResourceManager.GetString("Text1494", resourceCulture);
            }
        }
        
        public static string Text1495 {
            get {
                return ResourceManager.GetString("Text1495", resourceCulture);
            }
        }
        
        public static string Text1496 {
            get {
                return ResourceManager.GetString("Text1496", resourceCulture);
            }
        }
        
        public static string Text1497 {
            get {
                return ResourceManager.GetString("Text1497", resourceCulture);
            }
        }
        
        public static string Text1498 {
            get {
                return ResourceManager.GetString("Text1498", resourceCulture);
            }
        }
        
        public static string Text1499 {
            get {
                return ResourceManager.GetString("Text1499", resourceCulture);
            }
        }
        
        public static string Text15 {
            get {
                return ResourceManager.GetString("Text15", resourceCulture);
            }
        }
        
        public static string Text150 {
            get {
                return ResourceManager.GetString("Text150", resourceCulture);
            }
        }
        
        public static string Text1500 {
            get {
                return ResourceManager.GetString("Text1500", resourceCulture);
            }
        }
        
        public static string Text1501 {
            get {
                return ResourceManager.GetString("Text1501", resourceCulture);
            }
        }
        
        public static string Text1502 {
            get {
                return ResourceManager.GetString("Text1502", resourceCulture);
            }
        }
        
        public static string Text1503 {
            get {
                return ResourceManager.GetString("Text1503", resourceCulture);
            }
        }
        
        public static string Text1504 {
            get {
                return ResourceManager.GetString("Text1504", resourceCulture);
            }
        }
        
        public static string Text1505 {
            get {
                return ResourceManager.GetString("Text1505", resourceCulture);
            }
        }
        
        public static string Text1506 {
            get {
                return ResourceManager.GetString("Text1506", resourceCulture);
            }
        }
        
        public static string Text1507 {
            get {
                return ResourceManager.GetString("Text1507", resourceCulture);
            }
        }
        
        public static string Text1508 {
            get {
                return ResourceManager.GetString("Text1508", resourceCulture);
            }
        }
        
        public static string Text1509 {
            get {
                return ResourceManager.GetString("Text1509", resourceCulture);
            }
        }
        
        public static string Text151 {
            get {
                return ResourceManager.GetString("Text151", resourceCulture);
            }
        }
        
        public static string Text1510 {
            get {
                return ResourceManager.GetString("Text1510", resourceCulture);
            }
        }
        
        public static string Text1511 {
            get {
                return ResourceManager.GetString("Text1511", resourceCulture);
            }
        }
        
        public static string Text1512 {
            get {
                return ResourceManager.GetString("Text1512", resourceCulture);
            }
        }
        
        public static string Text1513 {
            get {
                return ResourceManager.GetString("Text1513", resourceCulture);
            }
        }
        
        public static string Text1514 {
            get {
                return ResourceManager.GetString("Text1514", resourceCulture);
            }
        }
        
        public static string Text1515 {
            get {
                return ResourceManager.GetString("Text1515", resourceCulture);
            }
        }
        
        public static string Text1516 {
            get {
                return ResourceManager.GetString("Text1516", resourceCulture);
            }
        }
        
        public static string Text1517 {
            get {
                return ResourceManager.GetString("Text1517", resourceCulture);
            }
        }
        
        public static string Text1518 {
            get {
                return ResourceManager.GetString("Text1518", resourceCulture);
            }
        }
        
        public static string Text1519 {
            get {
                return ResourceManager.GetString("Text1519", resourceCulture);
            }
        }
        
        public static string Text152 {
            get {
                return ResourceManager.GetString("Text152", resourceCulture);
            }
        }
        
        public static string Text1520 {
            get {
                return ResourceManager.GetString("Text1520", resourceCulture);
            }
        }
        
        public static string Text1521 {
            get {
                return ResourceManager.GetString("Text1521", resourceCulture);
            }
        }
        
        public static string Text1522 {
            get {
                return ResourceManager.GetString("Text1522", resourceCulture);
            }
        }
        
        public static string Text1523 {
            get {
                return ResourceManager.GetString("Text1523", resourceCulture);
            }
        }
        
        public static string Text1524 {
            get {
                return ResourceManager.GetString("Text1524", resourceCulture);
            }
        }
        
        public static string Text1525 {
            get {
                return ResourceManager.GetString("Text1525", resourceCulture);
            }
        }
        
        public static string Text1526 {
            get {
                return ResourceManager.GetString("Text1526", resourceCulture);
            }
        }
        
        public static string Text1527 {
            get {
                return ResourceManager.GetString("Text1527", resourceCulture);
            }
        }
        
        public static string Text1528 {
            get {
                return ResourceManager.GetString("Text1528", resourceCulture);
            }
        }
        
        public static string Text1529 {
            get {
                return ResourceManager.GetString("Text1529", resourceCulture);
            }
        }
        
        public static string Text153 {
            get {
                return ResourceManager.GetString("Text153", resourceCulture);
            }
        }
        
        public static string Text1530 {
            get {
                return ResourceManager.GetString("Text1530", resourceCulture);
            }
        }
        
        public static string Text1531 {
            get {
                return ResourceManager.GetString("Text1531", resourceCulture);
            }
        }
        
        public static string Text1532 {
            get {
                return ResourceManager.GetString("Text1532", resourceCulture);
            }
        }
        
        public static string Text1533 {
            get {
                return ResourceManager.GetString("Text1533", resourceCulture);
            }
        }
        
        public static string Text1534 {
            get {
                return ResourceManager.GetString("Text1534", resourceCulture);
            }
        }
        
        public static string Text1535 {
            get {
                return ResourceManager.GetString("Text1535", resourceCulture);
            }
        }
        
        public static string Text1536 {
            get {
                return ResourceManager.GetString("Text1536", resourceCulture);
            }
        }
        
        public static string Text1537 {
            get {
                return ResourceManager.GetString("Text1537", resourceCulture);
            }
        }
        
        public static string Text1538 {
            get {
                return ResourceManager.GetString("Text1538", resourceCulture);
            }
        }
        
        public static string Text1539 {
            get {
                return ResourceManager.GetString("Text1539", resourceCulture);
            }
        }
        
        public static string Text154 {
            get {
                return ResourceManager.GetString("Text154", resourceCulture);
            }
        }
        
        public static string Text1540 {
            get {
                return ResourceManager.GetString("Text1540", resourceCulture);
            }
        }
        
        public static string Text1541 {
            get {
                return ResourceManager.GetString("Text1541", resourceCulture);
            }
        }
        
        public static string Text1542 {
            get {
                return ResourceManager.GetString("Text1542", resourceCulture);
            }
        }
        
        public static string Text1543 {
            get {
                return ResourceManager.GetString("Text1543", resourceCulture);
            }
        }
        
        public static string Text1544 {
            get {
                return ResourceManager.GetString("Text1544", resourceCulture);
            }
        }
        
        public static string Text1545 {
            get {
                return ResourceManager.GetString("Text1545", resourceCulture);
            }
        }
        
        public static string Text1546 {
            get {
                return ResourceManager.GetString("Text1546", resourceCulture);
            }
        }
        
        public static string Text1547 {
            get {
                return ResourceManager.GetString("Text1547", resourceCulture);
            }
        }
        
        public static string Text1548 {
            get {
                return ResourceManager.GetString("Text1548", resourceCulture);
            }
        }
        
        public static string Text1549 {
            get {
                return ResourceManager.GetString("Text1549", resourceCulture);
            }
        }
        
        public static string Text155 {
            get {
                return ResourceManager.GetString("Text155", resourceCulture);
            }
        }
        
        public static string Text1550 {
            get {
                return ResourceManager.GetString("Text1550", resourceCulture);
            }
        }
        
        public static string Text1551 {
            get {
                return ResourceManager.GetString("Text1551", resourceCulture);
            }
        }
        
        public static string Text1552 {
            get {
                return ResourceManager.GetString("Text1552", resourceCulture);
            }
        }
        
        public static string Text1553 {
            get {
                return ResourceManager.GetString("Text1553", resourceCulture);
            }
        }
        
        public static string Text1554 {
            get {
                return ResourceManager.GetString("Text1554", resourceCulture);
            }
        }
        
        public static string Text1555 {
            get {
                return ResourceManager.GetString("Text1555", resourceCulture);
            }
        }
        
        public static string Text1556 {
            get {
                return ResourceManager.GetString("Text1556", resourceCulture);
            }
        }
        
        public static string Text1557 {
            get {
                return ResourceManager.GetString("Text1557", resourceCulture);
            }
        }
        
        public static string Text1558 {
            get {
                return ResourceManager.GetString("Text1558", resourceCulture);
            }
        }
        
        public static string Text1559 {
            get {
                return ResourceManager.GetString("Text1559", resourceCulture);
            }
        }
        
        public static string Text156 {
            get {
                return ResourceManager.GetString("Text156", resourceCulture);
            }
        }
        
        public static string Text1560 {
            get {
                return ResourceManager.GetString("Text1560", resourceCulture);
            }
        }
        
        public static string Text1561 {
            get {
                return ResourceManager.GetString("Text1561", resourceCulture);
            }
        }
        
        public static string Text1562 {
            get {
                return ResourceManager.GetString("Text1562", resourceCulture);
            }
        }
        
        public static string Text1563 {
            get {
                return ResourceManager.GetString("Text1563", resourceCulture);
            }
        }
        
        public static string Text1564 {
            get {
                return ResourceManager.GetString("Text1564", resourceCulture);
            }
        }
        
        public static string Text1565 {
            get {
                return ResourceManager.GetString("Text1565", resourceCulture);
            }
        }
        
        public static string Text1566 {
            get {
                return ResourceManager.GetString("Text1566", resourceCulture);
            }
        }
        
        public static string Text1567 {
            get {
                return ResourceManager.GetString("Text1567", resourceCulture);
            }
        }
        
        public static string Text1568 {
            get {
                return ResourceManager.GetString("Text1568", resourceCulture);
            }
        }
        
        public static string Text1569 {
            get {
                return ResourceManager.GetString("Text1569", resourceCulture);
            }
        }
        
        public static string Text157 {
            get {
                return ResourceManager.GetString("Text157", resourceCulture);
            }
        }
        
        public static string Text1570 {
            get {
                return ResourceManager.GetString("Text1570", resourceCulture);
            }
        }
        
        public static string Text1571 {
            get {
                return ResourceManager.GetString("Text1571", resourceCulture);
            }
        }
        
        public static string Text1572 {
            get {
                return ResourceManager.GetString("Text1572", resourceCulture);
            }
        }
        
        public static string Text1573 {
            get {
                return ResourceManager.GetString("Text1573", resourceCulture);
            }
        }
        
        public static string Text1574 {
            get {
                return ResourceManager.GetString("Text1574", resourceCulture);
            }
        }
        
        public static string Text1575 {
            get {
                return ResourceManager.GetString("Text1575", resourceCulture);
            }
        }
        
        public static string Text1576 {
            get {
                return ResourceManager.GetString("Text1576", resourceCulture);
            }
        }
        
        public static string Text1577 {
            get {
                return ResourceManager.GetString("Text1577", resourceCulture);
            }
        }
        
        public static string Text1578 {
            get {
                return ResourceManager.GetString("Text1578", resourceCulture);
            }
        }
        
        public static string Text1579 {
            get {
                return ResourceManager.GetString("Text1579", resourceCulture);
            }
        }
        
        public static string Text158 {
            get {
                return ResourceManager.GetString("Text158", resourceCulture);
            }
        }
        
        public static string Text1580 {
            get {
                return ResourceManager.GetString("Text1580", resourceCulture);
            }
        }
        
        public static string Text1581 {
            get {
                return ResourceManager.GetString("Text1581", resourceCulture);
            }
        }
        
        public static string Text1582 {
            get {
                return ResourceManager.GetString("Text1582", resourceCulture);
            }
        }
        
        public static string Text1583 {
            get {
                return ResourceManager.GetString("Text1583", resourceCulture);
            }
        }
        
        public static string Text1584 {
            get {
                return ResourceManager.GetString("Text1584", resourceCulture);
            }
        }
        
        public static string Text1585 {
            get {
                return ResourceManager.GetString("Text1585", resourceCulture);
            }
        }
        
        public static string Text1586 {
            get {
                return ResourceManager.GetString("Text1586", resourceCulture);
            }
        }
        
        public static string Text1587 {
            get {
                return ResourceManager.GetString("Text1587", resourceCulture);
            }
        }
        
        public static string Text1588 {
            get {
                return ResourceManager.GetString("Text1588", resourceCulture);
            }
        }
        
        public static string Text1589 {
            get {
                return ResourceManager.GetString("Text1589", resourceCulture);
            }
        }
        
        public static string Text159 {
            get {
                return ResourceManager.GetString("Text159", resourceCulture);
            }
        }
        
        public static string Text1590 {
            get {
                return ResourceManager.GetString("Text1590", resourceCulture);
            }
        }
        
        public static string Text1591 {
            get {
                return ResourceManager.GetString("Text1591", resourceCulture);
            }
        }
        
        public static string Text1592 {
            get {
                return ResourceManager.GetString("Text1592", resourceCulture);
            }
        }
        
        public static string Text1593 {
            get {
                return ResourceManager.GetString("Text1593", resourceCulture);
            }
        }
        
        public static string Text1594 {
            get {
                return ResourceManager.GetString("Text1594", resourceCulture);
            }
        }
        
        public static string Text1595 {
            get {
                return ResourceManager.GetString("Text1595", resourceCulture);
            }
        }
        
        public static string Text1596 {
            get {
                return ResourceManager.GetString("Text1596", resourceCulture);
            }
        }
        
        public static string Text1597 {
            get {
                return ResourceManager.GetString("Text1597", resourceCulture);
            }
        }
        
        public static string Text1598 {
            get {
                return ResourceManager.GetString("Text1598", resourceCulture);
            }
        }
        
        public static string Text1599 {
            get {
                return ResourceManager.GetString("Text1599", resourceCulture);
            }
        }
        
        public static string Text16 {
            get {
                return ResourceManager.GetString("Text16", resourceCulture);
            }
        }
        
        public static string Text160 {
            get {
                return ResourceManager.GetString("Text160", resourceCulture);
            }
        }
        
        public static string Text1600 {
            get {
                return ResourceManager.GetString("Text1600", resourceCulture);
            }
        }
        
        public static string Text1601 {
            get {
                return ResourceManager.GetString("Text1601", resourceCulture);
            }
        }
        
        public static string Text1602 {
            get {
                return ResourceManager.GetString("Text1602", resourceCulture);
            }
        }
        
        public static string Text1603 {
            get {
                return ResourceManager.GetString("Text1603", resourceCulture);
            }
        }
        
        public static string Text1604 {
            get {
                return ResourceManager.GetString("Text1604", resourceCulture);
            }
        }
        
        public static string Text1605 {
            get {
                return ResourceManager.GetString("Text1605", resourceCulture);
            }
        }
        
        public static string Text1606 {
            get {
                return ResourceManager.GetString("Text1606", resourceCulture);
            }
        }
        
        public static string Text1607 {
            get {
                return ResourceManager.GetString("Text1607", resourceCulture);
            }
        }
        
        public static string Text1608 {
            get {
                return ResourceManager.GetString("Text1608", resourceCulture);
            }
        }
        
        public static string Text1609 {
            get {
                return ResourceManager.GetString("Text1609", resourceCulture);
            }
        }
        
        public static string Text161 {
            get {
                return ResourceManager.GetString("Text161", resourceCulture);
            }
        }
        
        public static string Text1610 {
            get {
                return ResourceManager.GetString("Text1610", resourceCulture);
            }
        }
        
        public static string Text1611 {
            get {
                return ResourceManager.GetString("Text1611", resourceCulture);
            }
        }
        
        public static string Text1612 {
            get {
                return ResourceManager.GetString("Text1612", resourceCulture);
            }
        }
        
        public static string Text1613 {
            get {
                return ResourceManager.GetString("Text1613", resourceCulture);
            }
        }
        
        public static string Text1614 {
            get {
                return ResourceManager.GetString("Text1614", resourceCulture);
            }
        }
        
        public static string Text1615 {
            get {
                return ResourceManager.GetString("Text1615", resourceCulture);
            }
        }
        
        public static string Text1616 {
            get {
                return ResourceManager.GetString("Text1616", resourceCulture);
            }
        }
        
        public static string Text1617 {
            get {
                return ResourceManager.GetString("Text1617", resourceCulture);
            }
        }
        
        public static string Text1618 {
            get {
                return ResourceManager.GetString("Text1618", resourceCulture);
            }
        }
        
        public static string Text1619 {
            get {
                return ResourceManager.GetString("Text1619", resourceCulture);
            }
        }
        
        public static string Text162 {
            get {
                return ResourceManager.GetString("Text162", resourceCulture);
            }
        }
        
        public static string Text1620 {
            get {
                return ResourceManager.GetString("Text1620", resourceCulture);
            }
        }
        
        public static string Text1621 {
            get {
                return ResourceManager.GetString("Text1621", resourceCulture);
            }
        }
        
        public static string Text1622 {
            get {
                return ResourceManager.GetString("Text1622", resourceCulture);
            }
        }
        
        public static string Text1623 {
            get {
                return ResourceManager.GetString("Text1623", resourceCulture);
            }
        }
        
        public static string Text1624 {
            get {
                return ResourceManager.GetString("Text1624", resourceCulture);
            }
        }
        
        public static string Text1625 {
            get {
                return ResourceManager.GetString("Text1625", resourceCulture);
            }
        }
        
        public static string Text1626 {
            get {
                return ResourceManager.GetString("Text1626", resourceCulture);
            }
        }
        
        public static string Text1627 {
            get {
                return ResourceManager.GetString("Text1627", resourceCulture);
            }
        }
        
        public static string Text1628 {
            get {
                return ResourceManager.GetString("Text1628", resourceCulture);
            }
        }
        
        public static string Text1629 {
            get {
                return ResourceManager.GetString("Text1629", resourceCulture);
            }
        }
        
        public static string Text163 {
            get {
                return ResourceManager.GetString("Text163", resourceCulture);
            }
        }
        
        public static string Text1630 {
            get {
                return ResourceManager.GetString("Text1630", resourceCulture);
            }
        }
        
        public static string Text1631 {
            get {
                return ResourceManager.GetString("Text1631", resourceCulture);
            }
        }
        
        public static string Text1632 {
            get {
                return ResourceManager.GetString("Text1632", resourceCulture);
            }
        }
        
        public static string Text1633 {
            get {
                return ResourceManager.GetString("Text1633", resourceCulture);
            }
        }
        
        public static string Text1634 {
            get {
                return ResourceManager.GetString("Text1634", resourceCulture);
            }
        }
        
        public static string Text1635 {
            get {
                return ResourceManager.GetString("Text1635", resourceCulture);
            }
        }
        
        public static string Text1636 {
            get {
                return ResourceManager.GetString("Text1636", resourceCulture);
            }
        }
        
        public static string Text1637 {
            get {
                return ResourceManager.GetString("Text1637", resourceCulture);
            }
        }
        
        public static string Text1638 {
            get {
                return ResourceManager.GetString("Text1638", resourceCulture);
            }
        }
        
        public static string Text1639 {
            get {
                return ResourceManager.GetString("Text1639", resourceCulture);
            }
        }
        
        public static string Text164 {
            get {
                return ResourceManager.GetString("Text164", resourceCulture);
            }
        }
        
        public static string Text1640 {
            get {
                return ResourceManager.GetString("Text1640", resourceCulture);
            }
        }
        
        public static string Text1641 {
            get {
                return ResourceManager.GetString("Text1641", resourceCulture);
            }
        }
        
        public static string Text1642 {
            get {
                return ResourceManager.GetString("Text1642", resourceCulture);
            }
        }
        
        public static string Text1643 {
            get {
                return ResourceManager.GetString("Text1643", resourceCulture);
            }
        }
        
        public static string Text1644 {
            get {
                return ResourceManager.GetString("Text1644", resourceCulture);
            }
        }
        
        public static string Text1645 {
            get {
                return ResourceManager.GetString("Text1645", resourceCulture);
            }
        }
        
        public static string Text1646 {
            get {
                return ResourceManager.GetString("Text1646", resourceCulture);
            }
        }
        
        public static string Text1647 {
            get {
                return ResourceManager.GetString("Text1647", resourceCulture);
            }
        }
        
        public static string Text1648 {
            get {
                return ResourceManager.GetString("Text1648", resourceCulture);
            }
        }
        
        public static string Text1649 {
            get {
                return ResourceManager.GetString("Text1649", resourceCulture);
            }
        }
        
        public static string Text165 {
            get {
                return ResourceManager.GetString("Text165", resourceCulture);
            }
        }
        
        public static string Text1650 {
            get {
                return ResourceManager.GetString("Text1650", resourceCulture);
            }
        }
        
        public static string Text1651 {
            get {
                return ResourceManager.GetString("Text1651", resourceCulture);
            }
        }
        
        public static string Text1652 {
            get {
                return ResourceManager.GetString("Text1652", resourceCulture);
            }
        }
        
        public static string Text1653 {
            get {
                return ResourceManager.GetString("Text1653", resourceCulture);
            }
        }
        
        public static string Text1654 {
            get {
                return ResourceManager.GetString("Text1654", resourceCulture);
            }
        }
        
        public static string Text1655 {
            get {
                return ResourceManager.GetString("Text1655", resourceCulture);
            }
        }
        
        public static string Text1656 {
            get {
                return ResourceManager.GetString("Text1656", resourceCulture);
            }
        }
        
        public static string Text1657 {
            get {
                return ResourceManager.GetString("Text1657", resourceCulture);
            }
        }
        
        public static string Text1658 {
            get {
                return ResourceManager.GetString("Text1658", resourceCulture);
            }
        }
        
        public static string Text1659 {
            get {
                return ResourceManager.GetString("Text1659", resourceCulture);
            }
        }
        
        public static string Text166 {
            get {
                return ResourceManager.GetString("Text166", resourceCulture);
            }
        }
        
        public static string Text1660 {
            get {
                return ResourceManager.GetString("Text1660", resourceCulture);
            }
        }
        
        public static string Text1661 {
            get {
                return ResourceManager.GetString("Text1661", resourceCulture);
            }
        }
        
        public static string Text1662 {
            get {
                return ResourceManager.GetString("Text1662", resourceCulture);
            }
        }
        
        public static string Text1663 {
            get {
                return ResourceManager.GetString("Text1663", resourceCulture);
            }
        }
        
        public static string Text1664 {
            get {
                return ResourceManager.GetString("Text1664", resourceCulture);
            }
        }
        
        public static string Text1665 {
            get {
                return ResourceManager.GetString("Text1665", resourceCulture);
            }
        }
        
        public static string Text1666 {
            get {
                return ResourceManager.GetString("Text1666", resourceCulture);
            }
        }
        
        public static string Text1667 {
            get {
                return ResourceManager.GetString("Text1667", resourceCulture);
            }
        }
        
        public static string Text1668 {
            get {
                return ResourceManager.GetString("Text1668", resourceCulture);
            }
        }
        
        public static string Text1669 {
            get {
                return ResourceManager.GetString("Text1669", resourceCulture);
            }
        }
        
        public static string Text167 {
            get {
                return ResourceManager.GetString("Text167", resourceCulture);
            }
        }
        
        public static string Text1670 {
            get {
                return ResourceManager.GetString("Text1670", resourceCulture);
            }
        }
        
        public static string Text1671 {
            get {
                return ResourceManager.GetString("Text1671", resourceCulture);
            }
        }
        
        public static string Text1672 {
            get {
                return ResourceManager.GetString("Text1672", resourceCulture);
            }
        }
        
        public static string Text1673 {
            get {
                return ResourceManager.GetString("Text1673", resourceCulture);
            }
        }
        
        public static string Text1674 {
            get {
                return ResourceManager.GetString("Text1674", resourceCulture);
            }
        }
        
        public static string Text1675 {
            get {
                return ResourceManager.GetString("Text1675", resourceCulture);
            }
        }
        
        public static string Text1676 {
            get {
                return ResourceManager.GetString("Text1676", resourceCulture);
            }
        }
        
        public static string Text1677 {
            get {
                return ResourceManager.GetString("Text1677", resourceCulture);
            }
        }
        
        public static string Text1678 {
            get {
                return ResourceManager.GetString("Text1678", resourceCulture);
            }
        }
        
        public static string Text1679 {
            get {
                return ResourceManager.GetString("Text1679", resourceCulture);
            }
        }
        
        public static string Text168 {
            get {
                return ResourceManager.GetString("Text168", resourceCulture);
            }
        }
        
        public static string Text1680 {
            get {
                return ResourceManager.GetString("Text1680", resourceCulture);
            }
        }
        
        public static string Text1681 {
            get {
                return ResourceManager.GetString("Text1681", resourceCulture);
            }
        }
        
        public static string Text1682 {
            get {
                return ResourceManager.GetString("Text1682", resourceCulture);
            }
        }
        
        public static string Text1683 {
            get {
                return ResourceManager.GetString("Text1683", resourceCulture);
            }
        }
        
        public static string Text1684 {
            get {
                return ResourceManager.GetString("Text1684", resourceCulture);
            }
        }
        
        public static string Text1685 {
            get {
                return ResourceManager.GetString("Text1685", resourceCulture);
            }
        }
        
        public static string Text1686 {
            get {
                return ResourceManager.GetString("Text1686", resourceCulture);
            }
        }
        
        public static string Text1687 {
            get {
                return ResourceManager.GetString("Text1687", resourceCulture);
            }
        }
        
        public static string Text1688 {
            get {
                return ResourceManager.GetString("Text1688", resourceCulture);
            }
        }
        
        public static string Text1689 {
            get {
                return ResourceManager.GetString("Text1689", resourceCulture);
            }
        }
        
        public static string Text169 {
            get {
                return ResourceManager.GetString("Text169", resourceCulture);
            }
        }
        
        public static string Text1690 {
            get {
                return ResourceManager.GetString("Text1690", resourceCulture);
            }
        }
        
        public static string Text1691 {
            get {
                return ResourceManager.GetString("Text1691", resourceCulture);
            }
        }
        
        public static string Text1692 {
            get {
                return ResourceManager.GetString("Text1692", resourceCulture);
            }
        }
        
        public static string Text1693 {
            get {
                return ResourceManager.GetString("Text1693", resourceCulture);
            }
        }
        
        public static string Text1694 {
            get {
                return ResourceManager.GetString("Text1694", resourceCulture);
            }
        }
        
        public static string Text1695 {
            get {
                return ResourceManager.GetString("Text1695", resourceCulture);
            }
        }
        
        public static string Text1696 {
            get {
                return ResourceManager.GetString("Text1696", resourceCulture);
            }
        }
        
        public static string Text1697 {
            get {
                return ResourceManager.GetString("Text1697", resourceCulture);
            }
        }
        
        public static string Text1698 {
            get {
                return ResourceManager.GetString("Text1698", resourceCulture);
            }
        }
        
        public static string Text1699 {
            get {
                return ResourceManager.GetString("Text1699", resourceCulture);
            }
        }
        
        public static string Text17 {
            get {
                return ResourceManager.GetString("Text17", resourceCulture);
            }
        }
        
        public static string Text170 {
            get {
                return ResourceManager.GetString("Text170", resourceCulture);
            }
        }
        
        public static string Text1700 {
            get {
                return ResourceManager.GetString("Text1700", resourceCulture);
            }
        }
        
        public static string Text1701 {
            get {
                return ResourceManager.GetString("Text1701", resourceCulture);
            }
        }
        
        public static string Text1702 {
            get {
                return ResourceManager.GetString("Text1702", resourceCulture);
            }
        }
        
        public static string Text1703 {
            get {
                return ResourceManager.GetString("Text1703", resourceCulture);
            }
        }
        
        public static string Text1704 {
            get {
                return ResourceManager.GetString("Text1704", resourceCulture);
            }
        }
        
        public static string Text1705 {
            get {
                return ResourceManager.GetString("Text1705", resourceCulture);
            }
        }
        
        public static string Text1706 {
            get {
                return ResourceManager.GetString("Text1706", resourceCulture);
            }
        }
        
        public static string Text1707 {
            get {
                return ResourceManager.GetString("Text1707", resourceCulture);
            }
        }
        
        public static string Text1708 {
            get {
                return ResourceManager.GetString("Text1708", resourceCulture);
            }
        }
        
        public static string Text1709 {
            get {
                return ResourceManager.GetString("Text1709", resourceCulture);
            }
        }
        
        public static string Text171 {
            get {
                return ResourceManager.GetString("Text171", resourceCulture);
            }
        }
        
        public static string Text1710 {
            get {
                return ResourceManager.GetString("Text1710", resourceCulture);
            }
        }
        
        public static string Text1711 {
            get {
                return ResourceManager.GetString("Text1711", resourceCulture);
            }
        }
        
        public static string Text1712 {
            get {
                return ResourceManager.GetString("Text1712", resourceCulture);
            }
        }
        
        public static string Text1713 {
            get {
                return ResourceManager.GetString("Text1713", resourceCulture);
            }
        }
        
        public static string Text1714 {
            get {
                return ResourceManager.GetString("Text1714", resourceCulture);
            }
        }
        
        public static string Text1715 {
            get {
                return ResourceManager.GetString("Text1715", resourceCulture);
            }
        }
        
        public static string Text1716 {
            get {
                return ResourceManager.GetString("Text1716", resourceCulture);
            }
        }
        
        public static string Text1717 {
            get {
                return ResourceManager.GetString("Text1717", resourceCulture);
            }
        }
        
        public static string Text1718 {
            get {
                return ResourceManager.GetString("Text1718", resourceCulture);
            }
        }
        
        public static string Text1719 {
            get {
                return ResourceManager.GetString("Text1719", resourceCulture);
            }
        }
        
        public static string Text172 {
            get {
                return ResourceManager.GetString("Text172", resourceCulture);
            }
        }
        
        public static string Text1720 {
            get {
                return ResourceManager.GetString("Text1720", resourceCulture);
            }
        }
        
        public static string Text1721 {
            get {
                return ResourceManager.GetString("Text1721", resourceCulture);
            }
        }
        
        public static string Text1722 {
            get {
                return ResourceManager.GetString("Text1722", resourceCulture);
            }
        }
        
        public static string Text1723 {
            get {
                return ResourceManager.GetString("Text1723", resourceCulture);
            }
        }
        
        public static string Text1724 {
            get {
                return ResourceManager.GetString("Text1724", resourceCulture);
            }
        }
        
        public static string Text1725 {
            get {
                return ResourceManager.GetString("Text1725", resourceCulture);
            }
        }
        
        public static string Text1726 {
            get {
                return ResourceManager.GetString("Text1726", resourceCulture);
            }
        }
        
        public static string Text1727 {
            get {
                return ResourceManager.GetString("Text1727", resourceCulture);
            }
        }
        
        public static string Text1728 {
            get {
                return ResourceManager.GetString("Text1728", resourceCulture);
            }
        }
        
        public static string Text1729 {
            get {
                return ResourceManager.GetString("Text1729", resourceCulture);
            }
        }
        
        public static string Text173 {
            get {
                return ResourceManager.GetString("Text173", resourceCulture);
            }
        }
        
        public static string Text1730 {
            get {
                return ResourceManager.GetString("Text1730", resourceCulture);
            }
        }
        
        public static string Text1731 {
            get {
                return ResourceManager.GetString("Text1731", resourceCulture);
            }
        }
        
        public static string Text1732 {
            get {
                return ResourceManager.GetString("Text1732", resourceCulture);
            }
        }
        
        public static string Text1733 {
            get {
                return ResourceManager.GetString("Text1733", resourceCulture);
            }
        }
        
        public static string Text1734 {
            get {
                return ResourceManager.GetString("Text1734", resourceCulture);
            }
        }
        
        public static string Text1735 {
            get {
                return ResourceManager.GetString("Text1735", resourceCulture);
            }
        }
        
        public static string Text1736 {
            get {
                return ResourceManager.GetString("Text1736", resourceCulture);
            }
        }
        
        public static string Text1737 {
            get {
                return ResourceManager.GetString("Text1737", resourceCulture);
            }
        }
        
        public static string Text1738 {
            get {
                return ResourceManager.GetString("Text1738", resourceCulture);
            }
        }
        
        public static string Text1739 {
            get {
                return ResourceManager.GetString("Text1739", resourceCulture);
            }
        }
        
        public static string Text174 {
            get {
                return ResourceManager.GetString("Text174", resourceCulture);
            }
        }
        
        public static string Text1740 {
            get {
                return ResourceManager.GetString("Text1740", resourceCulture);
            }
        }
        
        public static string Text1741 {
            get {
                return ResourceManager.GetString("Text1741", resourceCulture);
            }
        }
        
        public static string Text1742 {
            get {
                return ResourceManager.GetString("Text1742", resourceCulture);
            }
        }
        
        public static string Text1743 {
            get {
                return ResourceManager.GetString("Text1743", resourceCulture);
            }
        }
    }
}
