/*
 * Lists interstitial ad networks as separate bit values, so a single value can combine several
 * networks.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// Every member is its own power of two, so Nend | Zucks gives 0x0011.
/// </summary>
[Flags]
public enum AdInterstitialType
{
    Nend  = 0x0001,
    Imobile = 0x0002,
    ImobileText = 0x0004,
    GoodAd = 0x0008,
    Zucks = 0x0010,
    UnityAds = 0x0020,
    Five = 0x0040,
    Admob = 0x0080,
    ImobileBig = 0x0100,
    NendFull = 0x0200,
    Fluct = 0x0400,
}
