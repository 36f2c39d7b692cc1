// Stand-in for the EasySDK plug-in (share and exit on Android): prints what it was asked to do.
using System;
using UnityEngine;

public class EasySDK
{
    public static void CallShare(string text) { Console.WriteLine("share " + text); }

    public static void CallExit()
    {
        Console.WriteLine("exit");
        Application.Quit();
    }
}
