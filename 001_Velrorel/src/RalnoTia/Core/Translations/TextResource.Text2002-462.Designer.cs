namespace RalnoTia.Core.Translations {
    public partial class TextResource {
        
        public static string Text2002 {
            get {
                return ResourceManager.GetString("Text2002", resourceCulture);
            }
        }
        
        public static string Text201 {
            get {
                return ResourceManager.GetString("Text201", resourceCulture);
            }
        }
        
        public static string Text202 {
            get {
                return ResourceManager.GetString("Text202", resourceCulture);
            }
        }
        
        public static string Text203 {
            get {
                return ResourceManager.GetString("Text203", resourceCulture);
            }
        }
        
        public static string Text204 {
            get {
                return ResourceManager.GetString("Text204", resourceCulture);
            }
        }
        
        public static string Text205 {
            get {
                return ResourceManager.GetString("Text205", resourceCulture);
            }
        }
        
        public static string Text206 {
            get {
                return ResourceManager.GetString("Text206", resourceCulture);
            }
        }
        
        public static string Text207 {
            get {
                return ResourceManager.GetString("Text207", resourceCulture);
            }
        }
        
        public static string Text208 {
            get {
                return ResourceManager.GetString("Text208", resourceCulture);
            }
        }
        
        public static string Text209 {
            get {
                return ResourceManager.GetString("Text209", resourceCulture);
            }
        }
        
        public static string Text21 {
            get {
                return ResourceManager.GetString("Text21", resourceCulture);
            }
        }
        
        public static string Text210 {
            get {
                return ResourceManager.GetString("Text210", resourceCulture);
            }
        }
        
        public static string Text211 {
            get {
                return ResourceManager.GetString("Text211", resourceCulture);
            }
        }
        
        public static string Text212 {
            get {
                return ResourceManager.GetString("Text212", resourceCulture);
            }
        }
        
        public static string Text213 {
            get {
                return ResourceManager.GetString("Text213", resourceCulture);
            }
        }
        
        public static string Text214 {
            get {
                return ResourceManager.GetString("Text214", resourceCulture);
            }
        }
        
        public static string Text215 {
            get {
                return ResourceManager.GetString("Text215", resourceCulture);
            }
        }
        
        public static string Text216 {
            get {
                return ResourceManager.GetString("Text216", resourceCulture);
            }
        }
        
        public static string Text217 {
            get {
                return ResourceManager.GetString("Text217", resourceCulture);
            }
        }
        
        public static string Text218 {
            get {
                return ResourceManager.GetString("Text218", resourceCulture);
            }
        }
        
        public static string Text219 {
            get {
                return ResourceManager.GetString("Text219", resourceCulture);
            }
        }
        
        public static string Text22 {
            get {
                return ResourceManager.GetString("Text22", resourceCulture);
            }
        }
        
        public static string Text220 {
            get {
                return ResourceManager.GetString("Text220", resourceCulture);
            }
        }
        
        public static string Text221 {
            get {
                return ResourceManager.GetString("Text221", resourceCulture);
            }
        }
        
        public static string Text222 {
            get {
                return ResourceManager.GetString("Text222", resourceCulture);
            }
        }
        
        public static string Text223 {
            get {
                return ResourceManager.GetString("Text223", resourceCulture);
            }
        }
        
        public static string Text224 {
            get {
                return ResourceManager.GetString("Text224", resourceCulture);
            }
        }
        
        public static string Text225 {
            get {
                return ResourceManager.GetString("Text225", resourceCulture);
            }
        }
        
        public static string Text226 {
            get {
                return ResourceManager.GetString("Text226", resourceCulture);
            }
        }
        
        public static string Text227 {
            get {
                return ResourceManager.GetString("Text227", resourceCulture);
            }
        }
        
        public static string Text228 {
            get {
                return ResourceManager.GetString("Text228", resourceCulture);
            }
        }
        
        public static string Text229 {
            get {
                return ResourceManager.GetString("Text229", resourceCulture);
            }
        }
        
        public static string Text23 {
            get {
                return ResourceManager.GetString("Text23", resourceCulture);
            }
        }
        
        public static string Text230 {
            get {
                return ResourceManager.GetString("Text230", resourceCulture);
            }
        }
        
        public static string Text231 {
            get {
                return ResourceManager.GetString("Text231", resourceCulture);
            }
        }
        
        public static string Text232 {
            get {
                return ResourceManager.GetString("Text232", resourceCulture);
            }
        }
        
        public static string Text233 {
            get {
                return ResourceManager.GetString("Text233", resourceCulture);
            }
        }
        
        public static string Text234 {
            get {
                return ResourceManager.GetString("Text234", resourceCulture);
            }
        }
        
        public static string Text235 {
            get {
                return ResourceManager.GetString("Text235", resourceCulture);
            }
        }
        
        public static string Text236 {
            get {
                return ResourceManager.GetString("Text236", resourceCulture);
            }
        }
        
        public static string Text237 {
            get {
                return ResourceManager.GetString("Text237", resourceCulture);
            }
        }
        
        public static string Text238 {
            get {
                return ResourceManager.GetString("Text238", resourceCulture);
            }
        }
        
        public static string Text239 {
            get {
                return ResourceManager.GetString("Text239", resourceCulture);
            }
        }
        
        public static string Text24 {
            get {
                return ResourceManager.GetString("Text24", resourceCulture);
            }
        }
        
        public static string Text240 {
            get {
                return ResourceManager.GetString("Text240", resourceCulture);
            }
        }
        
        public static string Text241 {
            get {
                return ResourceManager.GetString("Text241", resourceCulture);
            }
        }
        
        public static string Text242 {
            get {
                return ResourceManager.GetString("Text242", resourceCulture);
            }
        }
        
        public static string Text243 {
            get {
                return ResourceManager.GetString("Text243", resourceCulture);
            }
        }
        
        public static string Text244 {
            get {
                return ResourceManager.GetString("Text244", resourceCulture);
            }
        }
        
        public static string Text245 {
            get {
                return ResourceManager.GetString("Text245", resourceCulture);
            }
        }
        
        public static string Text246 {
            get {
                return ResourceManager.GetString("Text246", resourceCulture);
            }
        }
        
        public static string Text247 {
            get {
                return ResourceManager.GetString("Text247", resourceCulture);
            }
        }
        
        public static string Text248 {
            get {
                return ResourceManager.GetString("Text248", resourceCulture);
            }
        }
        
        public static string Text249 {
            get {
                return ResourceManager.GetString("Text249", resourceCulture);
            }
        }
        
        public static string Text25 {
            get {
                return ResourceManager.GetString("Text25", resourceCulture);
            }
        }
        
        public static string Text250 {
            get {
                return ResourceManager.GetString("Text250", resourceCulture);
            }
        }
        
        public static string Text251 {
            get {
                return ResourceManager.GetString("Text251", resourceCulture);
            }
        }
        
        public static string Text252 {
            get {
                return ResourceManager.GetString("Text252", resourceCulture);
            }
        }
        
        public static string Text253 {
            get {
                return ResourceManager.GetString("Text253", resourceCulture);
            }
        }
        
        public static string Text254 {
            get {
                return ResourceManager.GetString("Text254", resourceCulture);
            }
        }
        
        public static string Text255 {
            get {
                return ResourceManager.GetString("Text255", resourceCulture);
            }
        }
        
        public static string Text256 {
            get {
                return ResourceManager.GetString("Text256", resourceCulture);
            }
        }
        
        public static string Text257 {
            get {
                return ResourceManager.GetString("Text257", resourceCulture);
            }
        }
        
        public static string Text258 {
            get {
                return ResourceManager.GetString("Text258", resourceCulture);
            }
        }
        
        public static string Text259 {
            get {
                return ResourceManager.GetString("Text259", resourceCulture);
            }
        }
        
        public static string Text26 {
            get {
                return ResourceManager.GetString("Text26", resourceCulture);
            }
        }
        
        public static string Text260 {
            get {
                return ResourceManager.GetString("Text260", resourceCulture);
            }
        }
        
        public static string Text261 {
            get {
                return ResourceManager.GetString("Text261", resourceCulture);
            }
        }
        
        public static string Text262 {
            get {
                return ResourceManager.GetString("Text262", resourceCulture);
            }
        }
        
        public static string Text263 {
            get {
                return ResourceManager.GetString("Text263", resourceCulture);
            }
        }
        
        public static string Text264 {
            get {
                return ResourceManager.GetString("Text264", resourceCulture);
            }
        }
        
        public static string Text265 {
            get {
                return ResourceManager.GetString("Text265", resourceCulture);
            }
        }
        
        public static string Text266 {
            get {
                return ResourceManager.GetString("Text266", resourceCulture);
            }
        }
        
        public static string Text267 {
            get {
                return ResourceManager.GetString("Text267", resourceCulture);
            }
        }
        
        public static string Text268 {
            get {
                return ResourceManager.GetString("Text268", resourceCulture);
            }
        }
        
        public static string Text269 {
            get {
                return ResourceManager.GetString("Text269", resourceCulture);
            }
        }
        
        public static string Text27 {
            get {
                return ResourceManager.GetString("Text27", resourceCulture);
            }
        }
        
        public static string Text270 {
            get {
                return ResourceManager.GetString("Text270", resourceCulture);
            }
        }
        
        public static string Text271 {
            get {
                return ResourceManager.GetString("Text271", resourceCulture);
            }
        }
        
        public static string Text272 {
            get {
                return ResourceManager.GetString("Text272", resourceCulture);
            }
        }
        
        public static string Text273 {
            get {
                return ResourceManager.GetString("Text273", resourceCulture);
            }
        }
        
        public static string Text274 {
            get {
                return ResourceManager.GetString("Text274", resourceCulture);
            }
        }
        
        public static string Text275 {
            get {
                return ResourceManager.GetString("Text275", resourceCulture);
            }
        }
        
        public static string Text276 {
            get {
                return ResourceManager.GetString("Text276", resourceCulture);
            }
        }
        
        public static string Text277 {
            get {
                return ResourceManager.GetString("Text277", resourceCulture);
            }
        }
        
        public static string Text278 {
            get {
                return ResourceManager.GetString("Text278", resourceCulture);
            }
        }
        
        public static string Text279 {
            get {
                return ResourceManager.GetString("Text279", resourceCulture);
            }
        }
        
        public static string Text28 {
            get {
                return ResourceManager.GetString("Text28", resourceCulture);
            }
        }
        
        public static string Text280 {
            get {
                return ResourceManager.GetString("Text280", resourceCulture);
            }
        }
        
        public static string Text281 {
            get {
                return ResourceManager.GetString("Text281", resourceCulture);
            }
        }
        
        public static string Text282 {
            get {
                return ResourceManager.GetString("Text282", resourceCulture);
            }
        }
        
        public static string Text283 {
            get {
                return ResourceManager.GetString("Text283", resourceCulture);
            }
        }
        
        public static string Text284 {
            get {
                return ResourceManager.GetString("Text284", resourceCulture);
            }
        }
        
        public static string Text285 {
            get {
                return ResourceManager.GetString("Text285", resourceCulture);
            }
        }
        
        public static string Text286 {
            get {
                return ResourceManager.GetString("Text286", resourceCulture);
            }
        }
        
        public static string Text287 {
            get {
                return ResourceManager.GetString("Text287", resourceCulture);
            }
        }
        
        public static string Text288 {
            get {
                return ResourceManager.GetString("Text288", resourceCulture);
            }
        }
        
        public static string Text289 {
            get {
                return ResourceManager.GetString("Text289", resourceCulture);
            }
        }
        
        public static string Text29 {
            get {
                return ResourceManager.GetString("Text29", resourceCulture);
            }
        }
        
        public static string Text290 {
            get {
                return ResourceManager.GetString("Text290", resourceCulture);
            }
        }
        
        public static string Text291 {
            get {
                return ResourceManager.GetString("Text291", resourceCulture);
            }
        }
        
        public static string Text292 {
            get {
                return ResourceManager.GetString("Text292", resourceCulture);
            }
        }
        
        public static string Text293 {
            get {
                return ResourceManager.GetString("Text293", resourceCulture);
            }
        }
        
        public static string Text294 {
            get {
                return ResourceManager.GetString("Text294", resourceCulture);
            }
        }
        
        public static string Text295 {
            get {
                return ResourceManager.GetString("Text295", resourceCulture);
            }
        }
        
        public static string Text296 {
            get {
                return ResourceManager.GetString("Text296", resourceCulture);
            }
        }
        
        public static string Text297 {
            get {
                return ResourceManager.GetString("Text297", resourceCulture);
            }
        }
        
        public static string Text298 {
            get {
                return ResourceManager.GetString("Text298", resourceCulture);
            }
        }
        
        public static string Text299 {
            get {
                return ResourceManager.GetString("Text299", resourceCulture);
            }
        }
        
        public static string Text3 {
            get {
                return ResourceManager.GetString("Text3", resourceCulture);
            }
        }
        
        public static string Text30 {
            get {
                return ResourceManager.GetString("Text30", resourceCulture);
            }
        }
        
        public static string Text300 {
            get {
                return ResourceManager.GetString("Text300", resourceCulture);
            }
        }
        
        public static string Text301 {
            get {
                return ResourceManager.GetString("Text301", resourceCulture);
            }
        }
        
        public static string Text302 {
            get {
                return ResourceManager.GetString("Text302", resourceCulture);
            }
        }
        
        public static string Text303 {
            get {
                return ResourceManager.GetString("Text303", resourceCulture);
            }
        }
        
        public static string Text304 {
            get {
                return ResourceManager.GetString("Text304", resourceCulture);
            }
        }
        
        public static string Text305 {
            get {
                return ResourceManager.GetString("Text305", resourceCulture);
            }
        }
        
        public static string Text306 {
            get {
                return ResourceManager.GetString("Text306", resourceCulture);
            }
        }
        
        public static string Text307 {
            get {
                return ResourceManager.GetString("Text307", resourceCulture);
            }
        }
        
        public static string Text308 {
            get {
                return ResourceManager.GetString("Text308", resourceCulture);
            }
        }
        
        public static string Text309 {
            get {
                return ResourceManager.GetString("Text309", resourceCulture);
            }
        }
        
        public static string Text31 {
            get {
                return ResourceManager.GetString("Text31", resourceCulture);
            }
        }
        
        public static string Text310 {
            get {
                return ResourceManager.GetString("Text310", resourceCulture);
            }
        }
        
        public static string Text311 {
            get {
                return ResourceManager.GetString("Text311", resourceCulture);
            }
        }
        
        public static string Text312 {
            get {
                return ResourceManager.GetString("Text312", resourceCulture);
            }
        }
        
        public static string Text313 {
            get {
                return ResourceManager.GetString("Text313", resourceCulture);
            }
        }
        
        public static string Text314 {
            get {
                return ResourceManager.GetString("Text314", resourceCulture);
            }
        }
        
        public static string Text315 {
            get {
                return ResourceManager.GetString("Text315", resourceCulture);
            }
        }
        
        public static string Text316 {
            get {
                return ResourceManager.GetString("Text316", resourceCulture);
            }
        }
        
        public static string Text317 {
            get {
                return ResourceManager.GetString("Text317", resourceCulture);
            }
        }
        
        public static string Text318 {
            get {
                return ResourceManager.GetString("Text318", resourceCulture);
            }
        }
        
        public static string Text319 {
            get {
                return ResourceManager.GetString("Text319", resourceCulture);
            }
        }
        
        public static string Text32 {
            get {
                return ResourceManager.GetString("Text32", resourceCulture);
            }
        }
        
        public static string Text320 {
            get {
                return ResourceManager.GetString("Text320", resourceCulture);
            }
        }
        
        public static string Text321 {
            get {
                return ResourceManager.GetString("Text321", resourceCulture);
            }
        }
        
        public static string Text322 {
            get {
                return ResourceManager.GetString("Text322", resourceCulture);
            }
        }
        
        public static string Text323 {
            get {
                return ResourceManager.GetString("Text323", resourceCulture);
            }
        }
        
        public static string Text324 {
            get {
                return ResourceManager.GetString("Text324", resourceCulture);
            }
        }
        
        public static string Text325 {
            get {
                return ResourceManager.GetString("Text325", resourceCulture);
            }
        }
        
        public static string Text326 {
            get {
                return ResourceManager.GetString("Text326", resourceCulture);
            }
        }
        
        public static string Text327 {
            get {
                return ResourceManager.GetString("Text327", resourceCulture);
            }
        }
        
        public static string Text328 {
            get {
                return ResourceManager.GetString("Text328", resourceCulture);
            }
        }
        
        public static string Text329 {
            get {
                return ResourceManager.GetString("Text329", resourceCulture);
            }
        }
        
        public static string Text33 {
            get {
                return ResourceManager.GetString("Text33", resourceCulture);
            }
        }
        
        public static string Text330 {
            get {
                return ResourceManager.GetString("Text330", resourceCulture);
            }
        }
        
        public static string Text331 {
            get {
                return ResourceManager.GetString("Text331", resourceCulture);
            }
        }
        
        public static string Text332 {
            get {
                return ResourceManager.GetString("Text332", resourceCulture);
            }
        }
        
        public static string Text333 {
            get {
                return ResourceManager.GetString("Text333", resourceCulture);
            }
        }
        
        public static string Text334 {
            get {
                return ResourceManager.GetString("Text334", resourceCulture);
            }
        }
        
        public static string Text335 {
            get {
                return ResourceManager.GetString("Text335", resourceCulture);
            }
        }
        
        public static string Text336 {
            get {
                return ResourceManager.GetString("Text336", resourceCulture);
            }
        }
        
        public static string Text337 {
            get {
                return ResourceManager.GetString("Text337", resourceCulture);
            }
        }
        
        public static string Text338 {
            get {
                return ResourceManager.GetString("Text338", resourceCulture);
            }
        }
        
        public static string Text339 {
            get {
                return ResourceManager.GetString("Text339", resourceCulture);
            }
        }
        
        public static string Text34 {
            get {
                return ResourceManager.GetString("Text34", resourceCulture);
            }
        }
        
        public static string Text340 {
            get {
                return ResourceManager.GetString("Text340", resourceCulture);
            }
        }
        
        public static string Text341 {
            get {
                return ResourceManager.GetString("Text341", resourceCulture);
            }
        }
        
        public static string Text342 {
            get {
                return ResourceManager.GetString("Text342", resourceCulture);
            }
        }
        
        public static string Text343 {
            get {
                return ResourceManager.GetString("Text343", resourceCulture);
            }
        }
        
        public static string Text344 {
            get {
                return ResourceManager.GetString("Text344", resourceCulture);
            }
        }
        
        public static string Text345 {
            get {
                return ResourceManager.GetString("Text345", resourceCulture);
            }
        }
        
        public static string Text346 {
            get {
                return ResourceManager.GetString("Text346", resourceCulture);
            }
        }
        
        public static string Text347 {
            get {
                return ResourceManager.GetString("Text347", resourceCulture);
            }
        }
        
        public static string Text348 {
            get {
                return ResourceManager.GetString("Text348", resourceCulture);
            }
        }
        
        public static string Text349 {
            get {
                return ResourceManager.GetString("Text349", resourceCulture);
            }
        }
        
        public static string Text35 {
            get {
                return ResourceManager.GetString("Text35", resourceCulture);
            }
        }
        
        public static string Text350 {
            get {
                return ResourceManager.GetString("Text350", resourceCulture);
            }
        }
        
        public static string Text351 {
            get {
                return ResourceManager.GetString("Text351", resourceCulture);
            }
        }
        
        public static string Text352 {
            get {
                return ResourceManager.GetString("Text352", resourceCulture);
            }
        }
        
        public static string Text353 {
            get {
                return ResourceManager.GetString("Text353", resourceCulture);
            }
        }
        
        public static string Text354 {
            get {
                return ResourceManager.GetString("Text354", resourceCulture);
            }
        }
        
        public static string Text355 {
            get {
                return ResourceManager.GetString("Text355", resourceCulture);
            }
        }
        
        public static string Text356 {
            get {
                return ResourceManager.GetString("Text356", resourceCulture);
            }
        }
        
        public static string Text357 {
            get {
                return ResourceManager.GetString("Text357", resourceCulture);
            }
        }
        
        public static string Text358 {
            get {
                return ResourceManager.GetString("Text358", resourceCulture);
            }
        }
        
        public static string Text359 {
            get {
                return ResourceManager.GetString("Text359", resourceCulture);
            }
        }
        
        public static string Text36 {
            get {
                return ResourceManager.GetString("Text36", resourceCulture);
            }
        }
        
        public static string Text360 {
            get {
                return ResourceManager.GetString("Text360", resourceCulture);
            }
        }
        
        public static string Text361 {
            get {
                return ResourceManager.GetString("Text361", resourceCulture);
            }
        }
        
        public static string Text362 {
            get {
                return ResourceManager.GetString("Text362", resourceCulture);
            }
        }
        
        public static string Text363 {
            get {
                return ResourceManager.GetString("Text363", resourceCulture);
            }
        }
        
        public static string Text364 {
            get {
                return ResourceManager.GetString("Text364", resourceCulture);
            }
        }
        
        public static string Text365 {
            get {
                return ResourceManager.GetString("Text365", resourceCulture);
            }
        }
        
        public static string Text366 {
            get {
                return ResourceManager.GetString("Text366", resourceCulture);
            }
        }
        
        public static string Text367 {
            get {
                return ResourceManager.GetString("Text367", resourceCulture);
            }
        }
        
        public static string Text368 {
            get {
                return ResourceManager.GetString("Text368", resourceCulture);
            }
        }
        
        public static string Text369 {
            get {
                return ResourceManager.GetString("Text369", resourceCulture);
            }
        }
        
        public static string Text37 {
            get {
                return ResourceManager.GetString("Text37", resourceCulture);
            }
        }
        
        public static string Text370 {
            get {
                return ResourceManager.GetString("Text370", resourceCulture);
            }
        }
        
        public static string Text371 {
            get {
                return ResourceManager.GetString("Text371", resourceCulture);
            }
        }
        
        public static string Text372 {
            get {
                return ResourceManager.GetString("Text372", resourceCulture);
            }
        }
        
        public static string Text373 {
            get {
                return ResourceManager.GetString("Text373", resourceCulture);
            }
        }
        
        public static string Text374 {
            get {
                return ResourceManager.GetString("Text374", resourceCulture);
            }
        }
        
        public static string Text375 {
            get {
                return ResourceManager.GetString("Text375", resourceCulture);
            }
        }
        
        public static string Text376 {
            get {
                return ResourceManager.GetString("Text376", resourceCulture);
            }
        }
        
        public static string Text377 {
            get {
                return ResourceManager.GetString("Text377", resourceCulture);
            }
        }
        
        public static string Text378 {
            get {
                return ResourceManager.GetString("Text378", resourceCulture);
            }
        }
        
        public static string Text379 {
            get {
                return ResourceManager.GetString("Text379", resourceCulture);
            }
        }
        
        public static string Text38 {
            get {
                return ResourceManager.GetString("Text38", resourceCulture);
            }
        }
        
        public static string Text380 {
            get {
                return ResourceManager.GetString("Text380", resourceCulture);
            }
        }
        
        public static string Text381 {
            get {
                return ResourceManager.GetString("Text381", resourceCulture);
            }
        }
        
        public static string Text382 {
            get {
                return ResourceManager.GetString("Text382", resourceCulture);
            }
        }
        
        public static string Text383 {
            get {
                return ResourceManager.GetString("Text383", resourceCulture);
            }
        }
        
        public static string Text384 {
            get {
                return ResourceManager.GetString("Text384", resourceCulture);
            }
        }
        
        public static string Text385 {
            get {
                return ResourceManager.GetString("Text385", resourceCulture);
            }
        }
        
        public static string Text386 {
            get {
                return ResourceManager.GetString("Text386", resourceCulture);
            }
        }
        
        public static string Text387 {
            get {
                return ResourceManager.GetString("Text387", resourceCulture);
            }
        }
        
        public static string Text388 {
            get {
                return ResourceManager.GetString("Text388", resourceCulture);
            }
        }
        
        public static string Text389 {
            get {
                return ResourceManager.GetString("Text389", resourceCulture);
            }
        }
        
        public static string Text39 {
            get {
                return ResourceManager.GetString("Text39", resourceCulture);
            }
        }
        
        public static string Text390 {
            get {
                return ResourceManager.GetString("Text390", resourceCulture);
            }
        }
        
        public static string Text391 {
            get {
                return ResourceManager.GetString("Text391", resourceCulture);
            }
        }
        
        public static string Text392 {
            get {
                return ResourceManager.GetString("Text392", resourceCulture);
            }
        }
        
        public static string Text393 {
            get {
                return ResourceManager.GetString("Text393", resourceCulture);
            }
        }
        
        public static string Text394 {
            get {
                return ResourceManager.GetString("Text394", resourceCulture);
            }
        }
        
        public static string Text395 {
            get {
                return ResourceManager.GetString("Text395", resourceCulture);
            }
        }
        
        public static string Text396 {
            get {
                return ResourceManager.GetString("Text396", resourceCulture);
            }
        }
        
        public static string Text397 {
            get {
                return ResourceManager.GetString("Text397", resourceCulture);
            }
        }
        
        public static string Text398 {
            get {
                return ResourceManager.GetString("Text398", resourceCulture);
            }
        }
        
        public static string Text399 {
            get {
                return ResourceManager.GetString("Text399", resourceCulture);
            }
        }
        
        public static string Text4 {
            get {
                return ResourceManager.GetString("Text4", resourceCulture);
            }
        }
        
        public static string Text40 {
            get {
                return ResourceManager.GetString("Text40", resourceCulture);
            }
        }
        
        public static string Text400 {
            get {
                return ResourceManager.GetString("Text400", resourceCulture);
            }
        }
        
        public static string Text401 {
            get {
                return ResourceManager.GetString("Text401", resourceCulture);
            }
        }
        
        public static string Text402 {
            get {
                return ResourceManager.GetString("Text402", resourceCulture);
            }
        }
        
        public static string Text403 {
            get {
                return ResourceManager.GetString("Text403", resourceCulture);
            }
        }
        
        public static string Text404 {
            get {
                return ResourceManager.GetString("Text404", resourceCulture);
            }
        }
        
        public static string Text405 {
            get {
                return ResourceManager.GetString("Text405", resourceCulture);
            }
        }
        
        public static string Text406 {
            get {
                return ResourceManager.GetString("Text406", resourceCulture);
            }
        }
        
        public static string Text407 {
            get {
                return ResourceManager.GetString("Text407", resourceCulture);
            }
        }
        
        public static string Text408 {
            get {
                return ResourceManager.GetString("Text408", resourceCulture);
            }
        }
        
        public static string Text409 {
            get {
                return ResourceManager.GetString("Text409", resourceCulture);
            }
        }
        
        public static string Text41 {
            get {
                return ResourceManager.GetString("Text41", resourceCulture);
            }
        }
        
        public static string Text410 {
            get {
                return ResourceManager.GetString("Text410", resourceCulture);
            }
        }
        
        public static string Text411 {
            get {
                return ResourceManager.GetString("Text411", resourceCulture);
            }
        }
        
        public static string Text412 {
            get {
                return ResourceManager.GetString("Text412", resourceCulture);
            }
        }
        
        public static string Text413 {
            get {
                return ResourceManager.GetString("Text413", resourceCulture);
            }
        }
        
        public static string Text414 {
            get {
                return ResourceManager.GetString("Text414", resourceCulture);
            }
        }
        
        public static string Text415 {
            get {
                return ResourceManager.GetString("Text415", resourceCulture);
            }
        }
        
        public static string Text416 {
            get {
                return ResourceManager.GetString("Text416", resourceCulture);
            }
        }
        
        public static string Text417 {
            get {
                return ResourceManager.GetString("Text417", resourceCulture);
            }
        }
        
        public static string Text418 {
            get {
                return ResourceManager.GetString("Text418", resourceCulture);
            }
        }
        
        public static string Text419 {
            get {
                return ResourceManager.GetString("Text419", resourceCulture);
            }
        }
        
        public static string Text42 {
            get {
                return ResourceManager.GetString("Text42", resourceCulture);
            }
        }
        
        public static string Text420 {
            get {
                return ResourceManager.GetString("Text420", resourceCulture);
            }
        }
        
        public static string Text421 {
            get {
                return ResourceManager.GetString("Text421", resourceCulture);
            }
        }
        
        public static string Text422 {
            get {
                return ResourceManager.GetString("Text422", resourceCulture);
            }
        }
        
        public static string Text423 {
            get {
                return ResourceManager.GetString("Text423", resourceCulture);
            }
        }
        
        public static string Text424 {
            get {
                return ResourceManager.GetString("Text424", resourceCulture);
            }
        }
        
        public static string Text425 {
            get {
                return ResourceManager.GetString("Text425", resourceCulture);
            }
        }
        
        public static string Text426 {
            get {
                return ResourceManager.GetString("Text426", resourceCulture);
            }
        }
        
        public static string Text427 {
            get {
                return ResourceManager.GetString("Text427", resourceCulture);
            }
        }
        
        public static string Text428 {
            get {
                return ResourceManager.GetString("Text428", resourceCulture);
            }
        }
        
        public static string Text429 {
            get {
                return ResourceManager.GetString("Text429", resourceCulture);
            }
        }
        
        public static string Text43 {
            get {
                return ResourceManager.GetString("Text43", resourceCulture);
            }
        }
        
        public static string Text430 {
            get {
                return ResourceManager.GetString("Text430", resourceCulture);
            }
        }
        
        public static string Text431 {
            get {
                return ResourceManager.GetString("Text431", resourceCulture);
            }
        }
        
        public static string Text432 {
            get {
                return ResourceManager.GetString("Text432", resourceCulture);
            }
        }
        
        public static string Text433 {
            get {
                return ResourceManager.GetString("Text433", resourceCulture);
            }
        }
        
        public static string Text434 {
            get {
                return ResourceManager.GetString("Text434", resourceCulture);
            }
        }
        
        public static string Text435 {
            get {
                return ResourceManager.GetString("Text435", resourceCulture);
            }
        }
        
        public static string Text436 {
            get {
                return ResourceManager.GetString("Text436", resourceCulture);
            }
        }
        
        public static string Text437 {
            get {
                return ResourceManager.GetString("Text437", resourceCulture);
            }
        }
        
        public static string Text438 {
            get {
                return ResourceManager.GetString("Text438", resourceCulture);
            }
        }
        
        public static string Text439 {
            get {
                return ResourceManager.GetString("Text439", resourceCulture);
            }
        }
        
        public static string Text44 {
            get {
                return ResourceManager.GetString("Text44", resourceCulture);
            }
        }
        
        public static string Text440 {
            get {
                return ResourceManager.GetString("Text440", resourceCulture);
            }
        }
        
        public static string Text441 {
            get {
                return ResourceManager.GetString("Text441", resourceCulture);
            }
        }
        
        public static string Text442 {
            get {
                return ResourceManager.GetString("Text442", resourceCulture);
            }
        }
        
        public static string Text443 {
            get {
                return ResourceManager.GetString("Text443", resourceCulture);
            }
        }
        
        public static string Text444 {
            get {
                return ResourceManager.GetString("Text444", resourceCulture);
            }
        }
        
        public static string Text445 {
            get {
                return ResourceManager.GetString("Text445", resourceCulture);
            }
        }
        
        public static string Text446 {
            get {
                return ResourceManager.GetString("Text446", resourceCulture);
            }
        }
        
        public static string Text447 {
            get {
                return ResourceManager.GetString("Text447", resourceCulture);
            }
        }
        
        public static string Text448 {
            get {
                return ResourceManager.GetString("Text448", resourceCulture);
            }
        }
        
        public static string Text449 {
            get {
                return ResourceManager.GetString("Text449", resourceCulture);
            }
        }
        
        public static string Text45 {
            get {
                return ResourceManager.GetString("Text45", resourceCulture);
            }
        }
        
        public static string Text450 {
            get {
                return ResourceManager.GetString("Text450", resourceCulture);
            }
        }
        
        public static string Text451 {
            get {
                return ResourceManager.GetString("Text451", resourceCulture);
            }
        }
        
        public static string Text452 {
            get {
                return ResourceManager.GetString("Text452", resourceCulture);
            }
        }
        
        public static string Text453 {
            get {
                return ResourceManager.GetString("Text453", resourceCulture);
            }
        }
        
        public static string Text454 {
            get {
                return ResourceManager.GetString("Text454", resourceCulture);
            }
        }
        
        public static string Text455 {
            get {
                return ResourceManager.GetString("Text455", resourceCulture);
            }
        }
        
        public static string Text456 {
            get {
                return ResourceManager.GetString("Text456", resourceCulture);
            }
        }
        
        public static string Text457 {
            get {
                return ResourceManager.GetString("Text457", resourceCulture);
            }
        }
        
        public static string Text458 {
            get {
                return ResourceManager.GetString("Text458", resourceCulture);
            }
        }
        
        public static string Text459 {
            get {
                return ResourceManager.GetString("Text459", resourceCulture);
            }
        }
        
        public static string Text46 {
            get {
                return ResourceManager.GetString("Text46", resourceCulture);
            }
        }
        
        public static string Text460 {
            get {
                return ResourceManager.GetString("Text460", resourceCulture);
            }
        }
        
        public static string Text461 {
            get {
                return ResourceManager.GetString("Text461", resourceCulture);
            }
        }
        
        public static string Text462 {
            get {
                return ResourceManager.GetString("Text462", resourceCulture);
            }
        }
    }
}
