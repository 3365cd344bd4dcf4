namespace WelmeNex.Velrorel.Utility.FirstMigration
{
    /// <summary>
    /// De migratiestatus met het aantal dagen tot de geplande overstap (0 zonder geplande datum).
    /// </summary>
    public class FirstMigratieResultaat
    {
        public FirstMigratieResultaat(FirstMigratieStatus status, int daysLeft)
        {
            Status = status;
            DaysLeft = daysLeft;
        }

        public FirstMigratieStatus Status { get; }

        public int DaysLeft { get; }
    }
}
