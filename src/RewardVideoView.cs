using UnityEngine;

/// <summary>
/// The scene's rewarded video view: AndroidCustomAPI hands it the "save" reward.
/// </summary>
public class RewardVideoView : MonoBehaviour {

    public static RewardVideoView mInstance;

    // Whether the save reward was granted, for the game to read.
    public bool isRewarded;

    void Awake() {
        mInstance = this;
    }

    public void RewardVideoCallBack(bool isSuccess)
    {
        Debug.Log("xxz, RewardVideoView.RewardVideoCallBack(), isSuccess is "+isSuccess);
        isRewarded = isSuccess;
    }

}
