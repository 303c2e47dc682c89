/*
 * Receives ad callbacks on a persistent Unity singleton and passes a reward for the "save" ad type
 * to RewardVideoView.
 */
using System;
using UnityEngine;

public class AndroidCustomAPI : MonoBehaviour {

    public static AndroidCustomAPI instance;

    void Awake() {
        // Awake sets the static instance, so Module.isAdShow can reach this object.
        instance = this;
        // The object's name always becomes "AndroidCustomAPI", however it was created.
        gameObject.name = GetType().ToString();
        DontDestroyOnLoad(this);
    }

    public void OnRewardCall(string adtype)
    {
        Debug.Log("xxz, AndroidCustomAPI.OnRewardCallback(), adtype is "+adtype);
        // Only "save" grants the reward; other types are just logged, and a null adtype throws.
        if (adtype.Equals("save"))
        {
            Debug.Log("xxz, AndroidCustomAPI.OnRewardCallback(), rewardVideo");
            RewardVideoView.mInstance.RewardVideoCallBack(true);

        }


    }

    public void OnTestCall(String str)
    {
       
    }

}
