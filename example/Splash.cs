/*
 * Runs a splashScreen's non-public Start by reflection, passes exactly two arguments, when given,
 * to PodesiJezik and MarketJe, then prints the loaded level and five stored preferences.
 */
#:project ../src/splashScreen.csproj
using System.Reflection;
using UnityEngine;

var splash = new splashScreen();
typeof(splashScreen).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(splash, null);
if (args.Length == 2) {
    splash.PodesiJezik(args[0]);
    splash.MarketJe(args[1]);
}
Console.WriteLine(Application.loadedLevelName);
foreach (var key in new[] { "Preskoci_Interstitial_Home", "PrviUlazReklama", "Mode", "market", "jezik" })
    Console.WriteLine(key + ": " + PlayerPrefs.GetString(key, ""));
