/*
 * Plays a movie full screen, then loads the Menu scene when Space is released or the movie's time
 * has run out.
 */
using UnityEngine;

[RequireComponent(typeof(AudioListener))]
[RequireComponent(typeof(AudioSource))]
public class MoviePlay : MonoBehaviour
{
    public MovieTexture movie;
    private float _movieTimer;
 
    void OnGUI()
    {
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), movie);
        movie.Play();
        // _movieTimer grows each frame in Update, so the movie ends once the elapsed seconds
        // exceed its duration.
        if (Input.GetKeyUp(KeyCode.Space) || movie.duration < _movieTimer)
        {
            movie.Stop ();
            Application.LoadLevel ("Menu");
        }
    }
 
    void Update()
    {
        _movieTimer += Time.deltaTime;
    }
}
