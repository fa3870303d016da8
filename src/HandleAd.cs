/*
 * Serializable data shapes: HandleAd wraps an array of AdEntry, each holding four string fields.
 */
using System;

[Serializable]
public class HandleAd
{
    public AdEntry[] a;
}
[Serializable]
public class AdEntry
{
    public string i;
    public string r;
    public string fa;
    public string fi;
}
