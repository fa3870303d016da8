/*
 * Takes the bundle identifier and platform name from the arguments, then loads DataAd and prints
 * its state.
 */
using System;
using UnityEngine;

Application.bundleIdentifier = args[0];
Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
DataAd ad = DataAd.Instance;
ad.Load();
Console.WriteLine($"loadDone={ad.loadDone} rando={ad.rando} fulAd={ad.fulAd} CheckRandom={ad.CheckRandom()}");
