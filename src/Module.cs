/*
 * Static helpers link Unity to Android Java classes. They pass ad results to the AndroidCustomAPI
 * singleton, which InitAndroidCustomAPI must create first. They show or hide a window view, ask
 * whether a rewarded ad is available, and map coin-pack indices to labels and amounts.
 */
using System;
using UnityEngine;

internal class Module
{
    public static void isAdShow(string adtype)
    {
        // Throws NullReferenceException if InitAndroidCustomAPI has not yet run.
        AndroidCustomAPI.instance.OnRewardCall(adtype);
       
    }
    public static void isAdShowFailed()
    {
        Debug.Log("xxz, kyxFailed");
        using (AndroidJavaObject ajo = new AndroidJavaObject("com.example.sampleuser.myapplication.WindowUtils"))
        {
            ajo.CallStatic("hideSuspendView");
        }
    }
    public static void InitAndroidCustomAPI()
    {
        GameObject testCallGo = new GameObject("AndroidCustomAPI");
        // AddComponent runs Awake at once, so the instance is set before this method returns.
        testCallGo.AddComponent<AndroidCustomAPI>();
        UnityEngine.Object.DontDestroyOnLoad(testCallGo);
        Debug.Log("xxz，AndroidCustomAPI");
    }
    public static void isAdShowWin()
    {
        Debug.Log("xxz, kyxShowWin");
        using (AndroidJavaObject ajo = new AndroidJavaObject("com.example.sampleuser.myapplication.WindowUtils"))
        {
            ajo.CallStatic("addSuspendView");
        }
    }
    public static string getCoinPriceStr(int index)
    {
        // An index outside 0..5 returns this empty string.
        string priceStr = "";

        switch (index)
        {
            case 0:

                // Number plus string gives "10000Coins", with no space.
                priceStr = 10000 + "Coins";

                break;

            case 1:
                priceStr = 20000 + "Coins";
                break;

            case 2:
                priceStr = 40000 + "Coins";

                break;

            case 3:
                priceStr = 60000 + "Coins";

                break;

            case 4:
                priceStr = 100000 + "Coins";
                break;

            case 5:
                priceStr = 200000 + "Coins";

                break;
        }

        return priceStr;
    }

    public static int getCoinPriceInt(int index)
    {
        // This table runs over 1..6, one above getCoinPriceStr, so index 1 gives 10000 while
        // getCoinPriceStr(0) gives "10000Coins". Any other index returns 0.
        int price = 0;

        switch (index)
        {
            case 1:

                price = 10000;

                break;

            case 2:
                price = 20000;
                break;

            case 3:
                price = 40000;

                break;

            case 4:
                price = 60000;

                break;

            case 5:
                price = 100000;
                break;

            case 6:
                price = 200000;

                break;
        }

        return price;
    }

    public static Boolean isRewardLoaded(string tag)
    {
        Debug.Log("xxz, isAvailable");
        // On other platforms this returns false without touching JNI.
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }


        // Turns off JNI helper debug logging before the Java call.
        AndroidJNIHelper.debug = false;
         
        // The using block releases the Java class reference after the static call returns.
        using (AndroidJavaClass ajc = new AndroidJavaClass("com.studio.shell.assist.SDKAssist"))
        {

            return ajc.CallStatic<Boolean>("isIncentivizedAvailable", tag);
        }
    }

    public static void ThrowNull()
    {
        // Throws every time it is called.
        throw new NullReferenceException();
    }

    public static void isRemoveAds()
    {
        Debug.Log("xxz, RemoveAds");
        using (AndroidJavaObject ajo = new AndroidJavaObject("com.studio.shell.assist.SDKAssist"))
        {
            ajo.CallStatic("onNoAd") ;
        }
    }
}
