// The "Loading" and "ComicInterlude" scenes as their scene files would hold them.
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Each builder adds a camera and a canvas whose director gets either its two labels or four
    /// comic images and a next button.
    /// </summary>
    static class TransitionScenes
    {
        public static void Loading()
        {
            Kit.Camera();
            GameObject canvas = Kit.Root("Canvas");
            LoadingDirector director = canvas.AddComponent<LoadingDirector>();
            director.tipsT = Kit.Label(canvas, "Tip");
            director.loadingT = Kit.Label(canvas, "Loading");
        }

        public static void Comic()
        {
            Kit.Camera();
            GameObject canvas = Kit.Root("Canvas");
            UIInterludeDirector director = canvas.AddComponent<UIInterludeDirector>();
            director.comicObjs = new GameObject[4];
            for (int i = 0; i < director.comicObjs.Length; i++)
            {
                director.comicObjs[i] = Kit.Image(canvas, "Comic" + (i + 1)).gameObject;
            }
            Kit.Button(canvas, "NextBtn", director.OnNextBtnPressed);
        }
    }
}
