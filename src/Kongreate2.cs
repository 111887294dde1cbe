/*
 * Links a Unity web-player game to the Kongregate page API: Awake asks the page script to
 * initialize it and call back OnKongregateAPILoaded, which fills the user fields from a
 * pipe-separated string; Start schedules one stats submission two seconds later, and OnGUI draws
 * the static username.
 */
using UnityEngine;

[System.Serializable]
public class Kongreate2 : MonoBehaviour
{
    public bool isKongregate = false;
    public int userId = 0;
    public string gameAuthToken = string.Empty;

    public static string username = "Guest";

    public virtual void Awake ()
    {
        DontDestroyOnLoad (this);
        Application.ExternalEval ("if(typeof(kongregateUnitySupport) != 'undefined'){ kongregateUnitySupport.initAPI('KongregateAPI', 'OnKongregateAPILoaded');}");
    }

    public virtual void Start ()
    {
        Invoke ("score", 2);
    }

    public virtual void OnKongregateAPILoaded (object userInfoString)
    {
        isKongregate = true;
        string[] info = ((string)userInfoString).Split ('|');
        // Expects at least three segments with the id first; otherwise Parse or the indexing
        // throws.
        userId = int.Parse (info [0]);
        username = info [1];
        gameAuthToken = info [2];
    }

    public virtual void score ()
    {
        Application.ExternalCall ("kongregate.stats.submit", "Distance", 100);
    }

    public virtual void OnGUI ()
    {
        GUI.Box (new Rect (0, 0, 100, 20), username);
    }

    public virtual void Main ()
    {
    }


}
