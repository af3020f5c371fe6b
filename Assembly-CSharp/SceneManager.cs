/*
 * Switches Unity scenes by enum value in a coroutine. It clears FakeCharacter objects first, then
 * runs the caller's callback and sets scene music once loading finishes.
 */
using System;
using System.Collections;
using UnityEngine;

public class SceneManager : Singleton<SceneManager>
{
    public enum Scene
    {
        LoginScene, QuestScene, TownScene, TeamScene, GuildScene, ShopScene, EmptyScene, CreateScene, TowerScene, FirstInScene
    }

    /// <summary>
    /// Current scene.
    /// </summary>
    public Scene currentSceneType;

    public void ChangeScene(Scene type, System.Action callback)
    {
        // Returns at once; the callback runs later, after the level has finished loading.
        StartCoroutine(DoChangeSceneAsync(type, callback));
    }

    public IEnumerator DoChangeSceneAsync(Scene type, Action loaded = null)
    {
        // Set before loading starts, so it already holds the new value even if the load stops
        // early.
        currentSceneType = type;
        // The enum name is the level name, so TownScene loads "TownScene".
        string levelName = type.ToString( );

        /// ここで表示されているキャラクターなーどを削除する
		Singleton<FakeCharacter>.I.DestroyAll();

        if (!String.IsNullOrEmpty(levelName))
        {
            AsyncOperation ao = Application.LoadLevelAsync(levelName);
            // Ending here skips both the callback and afterLoadScene.
            if (ao == null)
                yield break;

            while (!ao.isDone)
            {
               // Yields one frame per check until loading completes.
               yield return null;
            }
            ao = null;
        }


        // The callback runs before afterLoadScene changes the music.
        if (loaded != null)
            loaded();

        afterLoadScene(type);
    }

    void afterLoadScene (Scene type ) 
    {
        // Sound effects stop for every scene. GuildScene, EmptyScene, CreateScene and FirstInScene
        // get no new music call.
        Singleton<SoundManager>.I.StopAllSFX();
        if (type == Scene.LoginScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
        else if (type == Scene.QuestScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
        else if (type == Scene.ShopScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
        else if (type == Scene.TeamScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
        else if (type == Scene.TownScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
        else if (type == Scene.TowerScene)
            Singleton<SoundManager>.I.PlayMusic("BGM_act1");
    }
}
