namespace RalnoTia.Core.Translations {
    public partial class TextResource {
        
        public static string Text124 {
            get {
                return ResourceManager.GetString("Text124", resourceCulture);
            }
        }
        
        public static string Text1240 {
            get {
                return ResourceManager.GetString("Text1240", resourceCulture);
            }
        }
        
        public static string Text1241 {
            get {
                return ResourceManager.GetString("Text1241", resourceCulture);
            }
        }
        
        public static string Text1242 {
            get {
                return ResourceManager.GetString("Text1242", resourceCulture);
            }
        }
        
        public static string Text1243 {
            get {
                return ResourceManager.GetString("Text1243", resourceCulture);
            }
        }
        
        public static string Text1244 {
            get {
                return ResourceManager.GetString("Text1244", resourceCulture);
            }
        }
        
        public static string Text1245 {
            get {
                return ResourceManager.GetString("Text1245", resourceCulture);
            }
        }
        
        public static string Text1246 {
            get {
                return ResourceManager.GetString("Text1246", resourceCulture);
            }
        }
        
        public static string Text1247 {
            get {
                return ResourceManager.GetString("Text1247", resourceCulture);
            }
        }
        
        public static string Text1248 {
            get {
                return ResourceManager.GetString("Text1248", resourceCulture);
            }
        }
        
        public static string Text1249 {
            get {
                return ResourceManager.GetString("Text1249", resourceCulture);
            }
        }
        
        public static string Text125 {
            get {
                return ResourceManager.GetString("Text125", resourceCulture);
            }
        }
        
        public static string Text1250 {
            get {
                return ResourceManager.GetString("Text1250", resourceCulture);
            }
        }
        
        public static string Text1251 {
            get {
                return ResourceManager.GetString("Text1251", resourceCulture);
            }
        }
        
        public static string Text1252 {
            get {
                return ResourceManager.GetString("Text1252", resourceCulture);
            }
        }
        
        public static string Text1253 {
            get {
                return ResourceManager.GetString("Text1253", resourceCulture);
            }
        }
        
        public static string Text1254 {
            get {
                return ResourceManager.GetString("Text1254", resourceCulture);
            }
        }
        
        public static string Text1255 {
            get {
                return ResourceManager.GetString("Text1255", resourceCulture);
            }
        }
        
        public static string Text1256 {
            get {
                return ResourceManager.GetString("Text1256", resourceCulture);
            }
        }
        
        public static string Text1257 {
            get {
                return ResourceManager.GetString("Text1257", resourceCulture);
            }
        }
        
        public static string Text1258 {
            get {
                return ResourceManager.GetString("Text1258", resourceCulture);
            }
        }
        
        public static string Text1259 {
            get {
                return ResourceManager.GetString("Text1259", resourceCulture);
            }
        }
        
        public static string Text126 {
            get {
                return ResourceManager.GetString("Text126", resourceCulture);
            }
        }
        
        public static string Text1260 {
            get {
                return ResourceManager.GetString("Text1260", resourceCulture);
            }
        }
        
        public static string Text1261 {
            get {
                return ResourceManager.GetString("Text1261", resourceCulture);
            }
        }
        
        public static string Text1262 {
            get {
                return ResourceManager.GetString("Text1262", resourceCulture);
            }
        }
        
        public static string Text1263 {
            get {
                return ResourceManager.GetString("Text1263", resourceCulture);
            }
        }
        
        public static string Text1264 {
            get {
                return ResourceManager.GetString("Text1264", resourceCulture);
            }
        }
        
        public static string Text1265 {
            get {
                return ResourceManager.GetString("Text1265", resourceCulture);
            }
        }
        
        public static string Text1266 {
            get {
                return ResourceManager.GetString("Text1266", resourceCulture);
            }
        }
        
        public static string Text1267 {
            get {
                return ResourceManager.GetString("Text1267", resourceCulture);
            }
        }
        
        public static string Text1268 {
            get {
                return ResourceManager.GetString("Text1268", resourceCulture);
            }
        }
        
        public static string Text1269 {
            get {
                return ResourceManager.GetString("Text1269", resourceCulture);
            }
        }
        
        public static string Text127 {
            get {
                return ResourceManager.GetString("Text127", resourceCulture);
            }
        }
        
        public static string Text1270 {
            get {
                return ResourceManager.GetString("Text1270", resourceCulture);
            }
        }
        
        public static string Text1271 {
            get {
                return ResourceManager.GetString("Text1271", resourceCulture);
            }
        }
        
        public static string Text1272 {
            get {
                return ResourceManager.GetString("Text1272", resourceCulture);
            }
        }
        
        public static string Text1273 {
            get {
                return ResourceManager.GetString("Text1273", resourceCulture);
            }
        }
        
        public static string Text1274 {
            get {
                return ResourceManager.GetString("Text1274", resourceCulture);
            }
        }
        
        public static string Text1275 {
            get {
                return ResourceManager.GetString("Text1275", resourceCulture);
            }
        }
        
        public static string Text1276 {
            get {
                return ResourceManager.GetString("Text1276", resourceCulture);
            }
        }
        
        public static string Text1277 {
            get {
                return ResourceManager.GetString("Text1277", resourceCulture);
            }
        }
        
        public static string Text1278 {
            get {
                return ResourceManager.GetString("Text1278", resourceCulture);
            }
        }
        
        public static string Text1279 {
            get {
                return ResourceManager.GetString("Text1279", resourceCulture);
            }
        }
        
        public static string Text128 {
            get {
                return ResourceManager.GetString("Text128", resourceCulture);
            }
        }
        
        public static string Text1280 {
            get {
                return ResourceManager.GetString("Text1280", resourceCulture);
            }
        }
        
        public static string Text1281 {
            get {
                return ResourceManager.GetString("Text1281", resourceCulture);
            }
        }
        
        public static string Text1282 {
            get {
                return ResourceManager.GetString("Text1282", resourceCulture);
            }
        }
        
        public static string Text1283 {
            get {
                return ResourceManager.GetString("Text1283", resourceCulture);
            }
        }
        
        public static string Text1284 {
            get {
                return ResourceManager.GetString("Text1284", resourceCulture);
            }
        }
        
        public static string Text1285 {
            get {
                return ResourceManager.GetString("Text1285", resourceCulture);
            }
        }
        
        public static string Text1286 {
            get {
                return ResourceManager.GetString("Text1286", resourceCulture);
            }
        }
        
        public static string Text1287 {
            get {
                return ResourceManager.GetString("Text1287", resourceCulture);
            }
        }
        
        public static string Text1288 {
            get {
                return ResourceManager.GetString("Text1288", resourceCulture);
            }
        }
        
        public static string Text1289 {
            get {
                return ResourceManager.GetString("Text1289", resourceCulture);
            }
        }
        
        public static string Text129 {
            get {
                return ResourceManager.GetString("Text129", resourceCulture);
            }
        }
        
        public static string Text1290 {
            get {
                return ResourceManager.GetString("Text1290", resourceCulture);
            }
        }
        
        public static string Text1291 {
            get {
                return ResourceManager.GetString("Text1291", resourceCulture);
            }
        }
        
        public static string Text1292 {
            get {
                return ResourceManager.GetString("Text1292", resourceCulture);
            }
        }
        
        public static string Text1293 {
            get {
                return ResourceManager.GetString("Text1293", resourceCulture);
            }
        }
        
        public static string Text1294 {
            get {
                return ResourceManager.GetString("Text1294", resourceCulture);
            }
        }
        
        public static string Text1295 {
            get {
                return ResourceManager.GetString("Text1295", resourceCulture);
            }
        }
        
        public static string Text1296 {
            get {
                return ResourceManager.GetString("Text1296", resourceCulture);
            }
        }
        
        public static string Text1297 {
            get {
                return ResourceManager.GetString("Text1297", resourceCulture);
            }
        }
        
        public static string Text1298 {
            get {
                return ResourceManager.GetString("Text1298", resourceCulture);
            }
        }
        
        public static string Text1299 {
            get {
                return ResourceManager.GetString("Text1299", resourceCulture);
            }
        }
        
        public static string Text13 {
            get {
                return ResourceManager.GetString("Text13", resourceCulture);
            }
        }
        
        public static string Text130 {
            get {
                return ResourceManager.GetString("Text130", resourceCulture);
            }
        }
        
        public static string Text1300 {
            get {
                return ResourceManager.GetString("Text1300", resourceCulture);
            }
        }
        
        public static string Text1301 {
            get {
                return ResourceManager.GetString("Text1301", resourceCulture);
            }
        }
        
        public static string Text1302 {
            get {
                return ResourceManager.GetString("Text1302", resourceCulture);
            }
        }
        
        public static string Text1303 {
            get {
                return ResourceManager.GetString("Text1303", resourceCulture);
            }
        }
        
        public static string Text1304 {
            get {
                return ResourceManager.GetString("Text1304", resourceCulture);
            }
        }
        
        public static string Text1305 {
            get {
                return ResourceManager.GetString("Text1305", resourceCulture);
            }
        }
        
        public static string Text1306 {
            get {
                return ResourceManager.GetString("Text1306", resourceCulture);
            }
        }
        
        public static string Text1307 {
            get {
                return ResourceManager.GetString("Text1307", resourceCulture);
            }
        }
        
        public static string Text1308 {
            get {
                return ResourceManager.GetString("Text1308", resourceCulture);
            }
        }
        
        public static string Text1309 {
            get {
                return ResourceManager.GetString("Text1309", resourceCulture);
            }
        }
        
        public static string Text131 {
            get {
                return ResourceManager.GetString("Text131", resourceCulture);
            }
        }
        
        public static string Text1310 {
            get {
                return ResourceManager.GetString("Text1310", resourceCulture);
            }
        }
        
        public static string Text1311 {
            get {
                return ResourceManager.GetString("Text1311", resourceCulture);
            }
        }
        
        public static string Text1312 {
            get {
                return ResourceManager.GetString("Text1312", resourceCulture);
            }
        }
        
        public static string Text1313 {
            get {
                return ResourceManager.GetString("Text1313", resourceCulture);
            }
        }
        
        public static string Text1314 {
            get {
                return ResourceManager.GetString("Text1314", resourceCulture);
            }
        }
        
        public static string Text1315 {
            get {
                return ResourceManager.GetString("Text1315", resourceCulture);
            }
        }
        
        public static string Text1316 {
            get {
                return ResourceManager.GetString("Text1316", resourceCulture);
            }
        }
        
        public static string Text1317 {
            get {
                return ResourceManager.GetString("Text1317", resourceCulture);
            }
        }
        
        public static string Text1318 {
            get {
                return ResourceManager.GetString("Text1318", resourceCulture);
            }
        }
        
        public static string Text1319 {
            get {
                return ResourceManager.GetString("Text1319", resourceCulture);
            }
        }
        
        public static string Text132 {
            get {
                return ResourceManager.GetString("Text132", resourceCulture);
            }
        }
        
        public static string Text1320 {
            get {
                return ResourceManager.GetString("Text1320", resourceCulture);
            }
        }
        
        public static string Text1321 {
            get {
                return ResourceManager.GetString("Text1321", resourceCulture);
            }
        }
        
        public static string Text1322 {
            get {
                return ResourceManager.GetString("Text1322", resourceCulture);
            }
        }
        
        public static string Text1323 {
            get {
                return ResourceManager.GetString("Text1323", resourceCulture);
            }
        }
        
        public static string Text1324 {
            get {
                return ResourceManager.GetString("Text1324", resourceCulture);
            }
        }
        
        public static string Text1325 {
            get {
                return ResourceManager.GetString("Text1325", resourceCulture);
            }
        }
        
        public static string Text1326 {
            get {
                return ResourceManager.GetString("Text1326", resourceCulture);
            }
        }
        
        public static string Text1327 {
            get {
                return ResourceManager.GetString("Text1327", resourceCulture);
            }
        }
        
        public static string Text1328 {
            get {
                return ResourceManager.GetString("Text1328", resourceCulture);
            }
        }
        
        public static string Text1329 {
            get {
                return ResourceManager.GetString("Text1329", resourceCulture);
            }
        }
        
        public static string Text133 {
            get {
                return ResourceManager.GetString("Text133", resourceCulture);
            }
        }
        
        public static string Text1330 {
            get {
                return ResourceManager.GetString("Text1330", resourceCulture);
            }
        }
        
        public static string Text1331 {
            get {
                return ResourceManager.GetString("Text1331", resourceCulture);
            }
        }
        
        public static string Text1332 {
            get {
                return ResourceManager.GetString("Text1332", resourceCulture);
            }
        }
        
        public static string Text1333 {
            get {
                return ResourceManager.GetString("Text1333", resourceCulture);
            }
        }
        
        public static string Text1334 {
            get {
                return ResourceManager.GetString("Text1334", resourceCulture);
            }
        }
        
        public static string Text1335 {
            get {
                return ResourceManager.GetString("Text1335", resourceCulture);
            }
        }
        
        public static string Text1336 {
            get {
                return ResourceManager.GetString("Text1336", resourceCulture);
            }
        }
        
        public static string Text1337 {
            get {
                return ResourceManager.GetString("Text1337", resourceCulture);
            }
        }
        
        public static string Text1338 {
            get {
                return ResourceManager.GetString("Text1338", resourceCulture);
            }
        }
        
        public static string Text1339 {
            get {
                return ResourceManager.GetString("Text1339", resourceCulture);
            }
        }
        
        public static string Text134 {
            get {
                return ResourceManager.GetString("Text134", resourceCulture);
            }
        }
        
        public static string Text1340 {
            get {
                return ResourceManager.GetString("Text1340", resourceCulture);
            }
        }
        
        public static string Text1341 {
            get {
                return ResourceManager.GetString("Text1341", resourceCulture);
            }
        }
        
        public static string Text1342 {
            get {
                return ResourceManager.GetString("Text1342", resourceCulture);
            }
        }
        
        public static string Text1343 {
            get {
                return ResourceManager.GetString("Text1343", resourceCulture);
            }
        }
        
        public static string Text1344 {
            get {
                return ResourceManager.GetString("Text1344", resourceCulture);
            }
        }
        
        public static string Text1345 {
            get {
                return ResourceManager.GetString("Text1345", resourceCulture);
            }
        }
        
        public static string Text1346 {
            get {
                return ResourceManager.GetString("Text1346", resourceCulture);
            }
        }
        
        public static string Text1347 {
            get {
                return ResourceManager.GetString("Text1347", resourceCulture);
            }
        }
        
        public static string Text1348 {
            get {
                return ResourceManager.GetString("Text1348", resourceCulture);
            }
        }
        
        public static string Text1349 {
            get {
                return ResourceManager.GetString("Text1349", resourceCulture);
            }
        }
        
        public static string Text135 {
            get {
                return ResourceManager.GetString("Text135", resourceCulture);
            }
        }
        
        public static string Text1350 {
            get {
                return ResourceManager.GetString("Text1350", resourceCulture);
            }
        }
        
        public static string Text1351 {
            get {
                return ResourceManager.GetString("Text1351", resourceCulture);
            }
        }
        
        public static string Text1352 {
            get {
                return ResourceManager.GetString("Text1352", resourceCulture);
            }
        }
        
        public static string Text1353 {
            get {
                return ResourceManager.GetString("Text1353", resourceCulture);
            }
        }
        
        public static string Text1354 {
            get {
                return ResourceManager.GetString("Text1354", resourceCulture);
            }
        }
        
        public static string Text1355 {
            get {
                return ResourceManager.GetString("Text1355", resourceCulture);
            }
        }
        
        public static string Text1356 {
            get {
                return ResourceManager.GetString("Text1356", resourceCulture);
            }
        }
        
        public static string Text1357 {
            get {
                return ResourceManager.GetString("Text1357", resourceCulture);
            }
        }
        
        public static string Text1358 {
            get {
                return ResourceManager.GetString("Text1358", resourceCulture);
            }
        }
        
        public static string Text1359 {
            get {
                return ResourceManager.GetString("Text1359", resourceCulture);
            }
        }
        
        public static string Text136 {
            get {
                return ResourceManager.GetString("Text136", resourceCulture);
            }
        }
        
        public static string Text1360 {
            get {
                return ResourceManager.GetString("Text1360", resourceCulture);
            }
        }
        
        public static string Text1361 {
            get {
                return ResourceManager.GetString("Text1361", resourceCulture);
            }
        }
        
        public static string Text1362 {
            get {
                return ResourceManager.GetString("Text1362", resourceCulture);
            }
        }
        
        public static string Text1363 {
            get {
                return ResourceManager.GetString("Text1363", resourceCulture);
            }
        }
        
        public static string Text1364 {
            get {
                return ResourceManager.GetString("Text1364", resourceCulture);
            }
        }
        
        public static string Text1365 {
            get {
                return ResourceManager.GetString("Text1365", resourceCulture);
            }
        }
        
        public static string Text1366 {
            get {
                return ResourceManager.GetString("Text1366", resourceCulture);
            }
        }
        
        public static string Text1367 {
            get {
                return ResourceManager.GetString("Text1367", resourceCulture);
            }
        }
        
        public static string Text1368 {
            get {
                return ResourceManager.GetString("Text1368", resourceCulture);
            }
        }
        
        public static string Text1369 {
            get {
                return ResourceManager.GetString("Text1369", resourceCulture);
            }
        }
        
        public static string Text137 {
            get {
                return ResourceManager.GetString("Text137", resourceCulture);
            }
        }
        
        public static string Text1370 {
            get {
                return ResourceManager.GetString("Text1370", resourceCulture);
            }
        }
        
        public static string Text1371 {
            get {
                return ResourceManager.GetString("Text1371", resourceCulture);
            }
        }
        
        public static string Text1372 {
            get {
                return ResourceManager.GetString("Text1372", resourceCulture);
            }
        }
        
        public static string Text1373 {
            get {
                return ResourceManager.GetString("Text1373", resourceCulture);
            }
        }
        
        public static string Text1374 {
            get {
                return ResourceManager.GetString("Text1374", resourceCulture);
            }
        }
        
        public static string Text1375 {
            get {
                return ResourceManager.GetString("Text1375", resourceCulture);
            }
        }
        
        public static string Text1376 {
            get {
                return ResourceManager.GetString("Text1376", resourceCulture);
            }
        }
        
        public static string Text1377 {
            get {
                return ResourceManager.GetString("Text1377", resourceCulture);
            }
        }
        
        public static string Text1378 {
            get {
                return ResourceManager.GetString("Text1378", resourceCulture);
            }
        }
        
        public static string Text1379 {
            get {
                return ResourceManager.GetString("Text1379", resourceCulture);
            }
        }
        
        public static string Text138 {
            get {
                return ResourceManager.GetString("Text138", resourceCulture);
            }
        }
        
        public static string Text1380 {
            get {
                return ResourceManager.GetString("Text1380", resourceCulture);
            }
        }
        
        public static string Text1381 {
            get {
                return ResourceManager.GetString("Text1381", resourceCulture);
            }
        }
        
        public static string Text1382 {
            get {
                return ResourceManager.GetString("Text1382", resourceCulture);
            }
        }
        
        public static string Text1383 {
            get {
                return ResourceManager.GetString("Text1383", resourceCulture);
            }
        }
        
        public static string Text1384 {
            get {
                return ResourceManager.GetString("Text1384", resourceCulture);
            }
        }
        
        public static string Text1385 {
            get {
                return ResourceManager.GetString("Text1385", resourceCulture);
            }
        }
        
        public static string Text1386 {
            get {
                return ResourceManager.GetString("Text1386", resourceCulture);
            }
        }
        
        public static string Text1387 {
            get {
                return ResourceManager.GetString("Text1387", resourceCulture);
            }
        }
        
        public static string Text1388 {
            get {
                return ResourceManager.GetString("Text1388", resourceCulture);
            }
        }
        
        public static string Text1389 {
            get {
                return ResourceManager.GetString("Text1389", resourceCulture);
            }
        }
        
        public static string Text139 {
            get {
                return ResourceManager.GetString("Text139", resourceCulture);
            }
        }
        
        public static string Text1390 {
            get {
                return ResourceManager.GetString("Text1390", resourceCulture);
            }
        }
        
        public static string Text1391 {
            get {
                return ResourceManager.GetString("Text1391", resourceCulture);
            }
        }
        
        public static string Text1392 {
            get {
                return ResourceManager.GetString("Text1392", resourceCulture);
            }
        }
        
        public static string Text1393 {
            get {
                return ResourceManager.GetString("Text1393", resourceCulture);
            }
        }
        
        public static string Text1394 {
            get {
                return ResourceManager.GetString("Text1394", resourceCulture);
            }
        }
        
        public static string Text1395 {
            get {
                return ResourceManager.GetString("Text1395", resourceCulture);
            }
        }
        
        public static string Text1396 {
            get {
                return ResourceManager.GetString("Text1396", resourceCulture);
            }
        }
        
        public static string Text1397 {
            get {
                return ResourceManager.GetString("Text1397", resourceCulture);
            }
        }
        
        public static string Text1398 {
            get {
                return ResourceManager.GetString("Text1398", resourceCulture);
            }
        }
        
        public static string Text1399 {
            get {
                return ResourceManager.GetString("Text1399", resourceCulture);
            }
        }
        
        public static string Text14 {
            get {
                return ResourceManager.GetString("Text14", resourceCulture);
            }
        }
        
        public static string Text140 {
            get {
                return ResourceManager.GetString("Text140", resourceCulture);
            }
        }
        
        public static string Text1400 {
            get {
                return ResourceManager.GetString("Text1400", resourceCulture);
            }
        }
        
        public static string Text1401 {
            get {
                return ResourceManager.GetString("Text1401", resourceCulture);
            }
        }
        
        public static string Text1402 {
            get {
                return ResourceManager.GetString("Text1402", resourceCulture);
            }
        }
        
        public static string Text1403 {
            get {
                return ResourceManager.GetString("Text1403", resourceCulture);
            }
        }
        
        public static string Text1404 {
            get {
                return ResourceManager.GetString("Text1404", resourceCulture);
            }
        }
        
        public static string Text1405 {
            get {
                return ResourceManager.GetString("Text1405", resourceCulture);
            }
        }
        
        public static string Text1406 {
            get {
                return ResourceManager.GetString("Text1406", resourceCulture);
            }
        }
        
        public static string Text1407 {
            get {
                return ResourceManager.GetString("Text1407", resourceCulture);
            }
        }
        
        public static string Text1408 {
            get {
                return ResourceManager.GetString("Text1408", resourceCulture);
            }
        }
        
        public static string Text1409 {
            get {
                return ResourceManager.GetString("Text1409", resourceCulture);
            }
        }
        
        public static string Text141 {
            get {
                return ResourceManager.GetString("Text141", resourceCulture);
            }
        }
        
        public static string Text1410 {
            get {
                return ResourceManager.GetString("Text1410", resourceCulture);
            }
        }
        
        public static string Text1411 {
            get {
                return ResourceManager.GetString("Text1411", resourceCulture);
            }
        }
        
        public static string Text1412 {
            get {
                return ResourceManager.GetString("Text1412", resourceCulture);
            }
        }
        
        public static string Text1413 {
            get {
                return ResourceManager.GetString("Text1413", resourceCulture);
            }
        }
        
        public static string Text1414 {
            get {
                return ResourceManager.GetString("Text1414", resourceCulture);
            }
        }
        
        public static string Text1415 {
            get {
                return ResourceManager.GetString("Text1415", resourceCulture);
            }
        }
        
        public static string Text1416 {
            get {
                return ResourceManager.GetString("Text1416", resourceCulture);
            }
        }
        
        public static string Text1417 {
            get {
                return ResourceManager.GetString("Text1417", resourceCulture);
            }
        }
        
        public static string Text1418 {
            get {
                return ResourceManager.GetString("Text1418", resourceCulture);
            }
        }
        
        public static string Text1419 {
            get {
                return ResourceManager.GetString("Text1419", resourceCulture);
            }
        }
        
        public static string Text142 {
            get {
                return ResourceManager.GetString("Text142", resourceCulture);
            }
        }
        
        public static string Text1420 {
            get {
                return ResourceManager.GetString("Text1420", resourceCulture);
            }
        }
        
        public static string Text1421 {
            get {
                return ResourceManager.GetString("Text1421", resourceCulture);
            }
        }
        
        public static string Text1422 {
            get {
                return ResourceManager.GetString("Text1422", resourceCulture);
            }
        }
        
        public static string Text1423 {
            get {
                return ResourceManager.GetString("Text1423", resourceCulture);
            }
        }
        
        public static string Text1424 {
            get {
                return ResourceManager.GetString("Text1424", resourceCulture);
            }
        }
        
        public static string Text1425 {
            get {
                return ResourceManager.GetString("Text1425", resourceCulture);
            }
        }
        
        public static string Text1426 {
            get {
                return ResourceManager.GetString("Text1426", resourceCulture);
            }
        }
        
        public static string Text1427 {
            get {
                return ResourceManager.GetString("Text1427", resourceCulture);
            }
        }
        
        public static string Text1428 {
            get {
                return ResourceManager.GetString("Text1428", resourceCulture);
            }
        }
        
        public static string Text1429 {
            get {
                return ResourceManager.GetString("Text1429", resourceCulture);
            }
        }
        
        public static string Text143 {
            get {
                return ResourceManager.GetString("Text143", resourceCulture);
            }
        }
        
        public static string Text1430 {
            get {
                return ResourceManager.GetString("Text1430", resourceCulture);
            }
        }
        
        public static string Text1431 {
            get {
                return ResourceManager.GetString("Text1431", resourceCulture);
            }
        }
        
        public static string Text1432 {
            get {
                return ResourceManager.GetString("Text1432", resourceCulture);
            }
        }
        
        public static string Text1433 {
            get {
                return ResourceManager.GetString("Text1433", resourceCulture);
            }
        }
        
        public static string Text1434 {
            get {
                return ResourceManager.GetString("Text1434", resourceCulture);
            }
        }
        
        public static string Text1435 {
            get {
                return ResourceManager.GetString("Text1435", resourceCulture);
            }
        }
        
        public static string Text1436 {
            get {
                return ResourceManager.GetString("Text1436", resourceCulture);
            }
        }
        
        public static string Text1437 {
            get {
                return ResourceManager.GetString("Text1437", resourceCulture);
            }
        }
        
        public static string Text1438 {
            get {
                return ResourceManager.GetString("Text1438", resourceCulture);
            }
        }
        
        public static string Text1439 {
            get {
                return ResourceManager.GetString("Text1439", resourceCulture);
            }
        }
        
        public static string Text144 {
            get {
                return ResourceManager.GetString("Text144", resourceCulture);
            }
        }
        
        public static string Text1440 {
            get {
                return ResourceManager.GetString("Text1440", resourceCulture);
            }
        }
        
        public static string Text1441 {
            get {
                return ResourceManager.GetString("Text1441", resourceCulture);
            }
        }
        
        public static string Text1442 {
            get {
                return ResourceManager.GetString("Text1442", resourceCulture);
            }
        }
        
        public static string Text1443 {
            get {
                return ResourceManager.GetString("Text1443", resourceCulture);
            }
        }
        
        public static string Text1444 {
            get {
                return ResourceManager.GetString("Text1444", resourceCulture);
            }
        }
        
        public static string Text1445 {
            get {
                return ResourceManager.GetString("Text1445", resourceCulture);
            }
        }
        
        public static string Text1446 {
            get {
                return ResourceManager.GetString("Text1446", resourceCulture);
            }
        }
        
        public static string Text1447 {
            get {
                return ResourceManager.GetString("Text1447", resourceCulture);
            }
        }
        
        public static string Text1448 {
            get {
                return ResourceManager.GetString("Text1448", resourceCulture);
            }
        }
        
        public static string Text1449 {
            get {
                return ResourceManager.GetString("Text1449", resourceCulture);
            }
        }
        
        public static string Text145 {
            get {
                return ResourceManager.GetString("Text145", resourceCulture);
            }
        }
        
        public static string Text1450 {
            get {
                return ResourceManager.GetString("Text1450", resourceCulture);
            }
        }
        
        public static string Text1451 {
            get {
                return ResourceManager.GetString("Text1451", resourceCulture);
            }
        }
        
        public static string Text1452 {
            get {
                return ResourceManager.GetString("Text1452", resourceCulture);
            }
        }
        
        public static string Text1453 {
            get {
                return ResourceManager.GetString("Text1453", resourceCulture);
            }
        }
        
        public static string Text1454 {
            get {
                return ResourceManager.GetString("Text1454", resourceCulture);
            }
        }
        
        public static string Text1455 {
            get {
                return ResourceManager.GetString("Text1455", resourceCulture);
            }
        }
        
        public static string Text1456 {
            get {
                return ResourceManager.GetString("Text1456", resourceCulture);
            }
        }
        
        public static string Text1457 {
            get {
                return ResourceManager.GetString("Text1457", resourceCulture);
            }
        }
        
        public static string Text1458 {
            get {
                return ResourceManager.GetString("Text1458", resourceCulture);
            }
        }
        
        public static string Text1459 {
            get {
                return ResourceManager.GetString("Text1459", resourceCulture);
            }
        }
        
        public static string Text146 {
            get {
                return ResourceManager.GetString("Text146", resourceCulture);
            }
        }
        
        public static string Text1460 {
            get {
                return ResourceManager.GetString("Text1460", resourceCulture);
            }
        }
        
        public static string Text1461 {
            get {
                return ResourceManager.GetString("Text1461", resourceCulture);
            }
        }
        
        public static string Text1462 {
            get {
                return ResourceManager.GetString("Text1462", resourceCulture);
            }
        }
        
        public static string Text1463 {
            get {
                return ResourceManager.GetString("Text1463", resourceCulture);
            }
        }
        
        public static string Text1464 {
            get {
                return ResourceManager.GetString("Text1464", resourceCulture);
            }
        }
        
        public static string Text1465 {
            get {
                return ResourceManager.GetString("Text1465", resourceCulture);
            }
        }
        
        public static string Text1466 {
            get {
                return ResourceManager.GetString("Text1466", resourceCulture);
            }
        }
        
        public static string Text1467 {
            get {
                return ResourceManager.GetString("Text1467", resourceCulture);
            }
        }
        
        public static string Text1468 {
            get {
                return ResourceManager.GetString("Text1468", resourceCulture);
            }
        }
        
        public static string Text1469 {
            get {
                return ResourceManager.GetString("Text1469", resourceCulture);
            }
        }
        
        public static string Text147 {
            get {
                return ResourceManager.GetString("Text147", resourceCulture);
            }
        }
        
        public static string Text1470 {
            get {
                return ResourceManager.GetString("Text1470", resourceCulture);
            }
        }
        
        public static string Text1471 {
            get {
                return ResourceManager.GetString("Text1471", resourceCulture);
            }
        }
        
        public static string Text1472 {
            get {
                return ResourceManager.GetString("Text1472", resourceCulture);
            }
        }
        
        public static string Text1473 {
            get {
                return ResourceManager.GetString("Text1473", resourceCulture);
            }
        }
        
        public static string Text1474 {
            get {
                return ResourceManager.GetString("Text1474", resourceCulture);
            }
        }
        
        public static string Text1475 {
            get {
                return ResourceManager.GetString("Text1475", resourceCulture);
            }
        }
        
        public static string Text1476 {
            get {
                return ResourceManager.GetString("Text1476", resourceCulture);
            }
        }
        
        public static string Text1477 {
            get {
                return ResourceManager.GetString("Text1477", resourceCulture);
            }
        }
        
        public static string Text1478 {
            get {
                return ResourceManager.GetString("Text1478", resourceCulture);
            }
        }
        
        public static string Text1479 {
            get {
                return ResourceManager.GetString("Text1479", resourceCulture);
            }
        }
        
        public static string Text148 {
            get {
                return ResourceManager.GetString("Text148", resourceCulture);
            }
        }
        
        public static string Text1480 {
            get {
                return ResourceManager.GetString("Text1480", resourceCulture);
            }
        }
        
        public static string Text1481 {
            get {
                return ResourceManager.GetString("Text1481", resourceCulture);
            }
        }
        
        public static string Text1482 {
            get {
                return ResourceManager.GetString("Text1482", resourceCulture);
            }
        }
        
        public static string Text1483 {
            get {
                return ResourceManager.GetString("Text1483", resourceCulture);
            }
        }
        
        public static string Text1484 {
            get {
                return ResourceManager.GetString("Text1484", resourceCulture);
            }
        }
        
        public static string Text1485 {
            get {
                return ResourceManager.GetString("Text1485", resourceCulture);
            }
        }
        
        public static string Text1486 {
            get {
                return ResourceManager.GetString("Text1486", resourceCulture);
            }
        }
        
        public static string Text1487 {
            get {
                return ResourceManager.GetString("Text1487", resourceCulture);
            }
        }
        
        public static string Text1488 {
            get {
                return ResourceManager.GetString("Text1488", resourceCulture);
            }
        }
        
        public static string Text1489 {
            get {
                return ResourceManager.GetString("Text1489", resourceCulture);
            }
        }
        
        public static string Text149 {
            get {
                return ResourceManager.GetString("Text149", resourceCulture);
            }
        }
        
        public static string Text1490 {
            get {
                return ResourceManager.GetString("Text1490", resourceCulture);
            }
        }
        
        public static string Text1491 {
            get {
                return ResourceManager.GetString("Text1491", resourceCulture);
            }
        }
    }
}
