// Stand-in for the Unity engine's web request: reads the URL's path below the folder in WEB_ROOT.
using System;
using System.IO;

namespace UnityEngine.Experimental.Networking;

public class UnityWebRequest : IDisposable
{
    string url;
    public bool isError;
    public string error;
    public DownloadHandler downloadHandler = new DownloadHandler();
    public static UnityWebRequest Get(string url)
    {
        return new UnityWebRequest { url = url };
    }
    public object Send()
    {
        try
        {
            downloadHandler.text = File.ReadAllText(Environment.GetEnvironmentVariable("WEB_ROOT") + new Uri(url).AbsolutePath);
        }
        catch (Exception e)
        {
            isError = true;
            error = e.Message;
        }
        return null;
    }
    public void Dispose() { }
}
public class DownloadHandler
{
    public string text;
}
