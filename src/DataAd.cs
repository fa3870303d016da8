/*
 * Downloads a remote JSON list of per-app ad settings and keeps the entry matching this app's
 * bundle identifier in a lazily created singleton that survives scene loads. Call Load first, then
 * read loadDone, rando and fulAd, or call CheckRandom to roll against rando.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Experimental.Networking;

public class DataAd : MonoBehaviour
{

    [HideInInspector]
    public bool loadDone = false;
    [HideInInspector]
    public int rando = 0;
    [HideInInspector]
    public string fulAd;
    static DataAd instance;
    public static DataAd Instance
    {
        get
        {
            // The first access creates a host GameObject, and DontDestroyOnLoad keeps it and its
            // settings alive.
            if (instance == null)
            {
                GameObject gm = new GameObject();
                instance = gm.AddComponent<DataAd>();
                DontDestroyOnLoad(gm);
            }
            return instance;
        }
    }
    public bool CheckRandom()
    {
        // The integer Range yields 0 to 99, so rando 30 is true for 30 of 100 values, 0 is never
        // true and 100 is always true.
        return UnityEngine.Random.Range(0, 100) < rando;
    }
    public void Load()
    {
        StartCoroutine(GetText());

    }
    IEnumerator GetText()
    {
        string ss = "https";
        string ss1 = "://www.dro";
        string ss2 = "pbox.com/s/SHARE_ID_PLACEHOLDER/datafull.json?dl=1";
        using (UnityWebRequest www = UnityWebRequest.Get(ss + ss1 + ss2))
        {
            yield return www.Send();
            if (www.isError)
            {
                Debug.Log(www.error);
            }
            else
            {
                HandleAd manager = JsonUtility.FromJson<HandleAd>(www.downloadHandler.text);
                // Every entry is scanned, so if several match, the last one wins.
                for (int i = 0; i < manager.a.Length; i++)
                {
                    if (Application.bundleIdentifier == manager.a[i].i)
                    {
                        loadDone = true;
                        // A non-numeric r makes int.Parse throw after loadDone is already true.
                        rando = int.Parse(manager.a[i].r);
                        // On other platforms fulAd keeps its earlier value.
                        if (Application.platform == RuntimePlatform.Android)
                        {
                            fulAd = manager.a[i].fa;
                        }
                        else if (Application.platform == RuntimePlatform.IPhonePlayer)
                        {
                            fulAd = manager.a[i].fi;
                        }
                    }
                }
            }
        }
    }
}
