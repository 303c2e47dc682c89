// Plays Unity's part (the scene's reward view, the game starting the bridge)
// and the Java side's (UnitySendMessage to the object by its name), one ad type an argument.
using UnityEngine;

RewardVideoView view = new GameObject("RewardVideoView").AddComponent<RewardVideoView>();
Module.InitAndroidCustomAPI();
foreach (string adtype in args)
{
    GameObject.Find("AndroidCustomAPI").SendMessage("OnRewardCall", adtype);
}
Debug.Log(view.isRewarded ? "example, the reward view was rewarded" : "example, the reward view was not rewarded");
