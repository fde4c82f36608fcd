using Game.Tests.Data;
using UI;
using UnityEngine;

namespace Game.Tests.UI
{
    /// <summary>What a page opened after the login finds: the shipped database and texts, the UI camera, a player.</summary>
    public static class PageScene
    {
        public static GameObject Begin()
        {
            FrameLoop.Reset();
            ShippedDatabase.PutInPlace();
            LanguageTools.Init();
            GameObject camera = new GameObject("Camera");
            StaticData.LoginUserInfo = new UserData();
            StaticData.LoginUserInfo.userGuide = new UIUserGuide(0, false, 0, false);
            return camera;
        }
    }
}
