/*
 * Exercises the movie components: each test attaches a MovieTexture, runs frames, and reads the
 * loop and playing flags, the material's main texture, the GUI texture list or the loaded level
 * name.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 4: movie textures.</summary>
public class MovieTests : SceneTest
{
    [Fact]
    public void Movie_textures_loop_and_play_as_the_main_texture()
    {
        var screen = Make("Screen", typeof(MeshRenderer), typeof(movieTexture));
        var hq = screen.GetComponent<movieTexture>().hq = new MovieTexture();
        var other = Make("Screen", typeof(MeshRenderer), typeof(NewMovietexture));
        var movie = other.GetComponent<NewMovietexture>().movieTexture = new MovieTexture();

        Engine.Frame(Step);

        // Both components are expected to set loop, start playback and put the movie on the
        // renderer's material.
        Assert.True(hq.loop && hq.isPlaying);
        Assert.Same(hq, screen.renderer.material.mainTexture);
        Assert.True(movie.loop && movie.isPlaying);
        Assert.Same(movie, other.renderer.material.mainTexture);
    }

    [Fact]
    public void TexturePlayOnStart_plays_the_material_texture_by_name()
    {
        var screen = Make("Screen", typeof(MeshRenderer), typeof(TexturePlayOnStart));
        var movie = new MovieTexture();
        screen.renderer.material.mainTexture = movie;

        Engine.Frame(Step);

        Assert.True(movie.isPlaying);
    }

    [Fact]
    public void MoviePlay_draws_the_movie_full_screen_until_space_is_released()
    {
        var player = Make("Intro", typeof(MoviePlay));
        var movie = player.GetComponent<MoviePlay>().movie = new MovieTexture { duration = 60 };

        Engine.Frame(Step);
        Input.SetKey("space", true);
        Engine.Frame(Step);

        // While space is held, the movie is drawn as the only GUI texture over the full Screen
        // rect, and the component adds an AudioListener and an AudioSource. No level loads until
        // space is released; the release stops playback and loads 'Menu'.
        Assert.Equal((new Rect(0, 0, Screen.width, Screen.height), (Texture)movie), Assert.Single(GUI.textures));
        Assert.True(movie.isPlaying);
        Assert.NotNull(player.GetComponent<AudioListener>());
        Assert.NotNull(player.GetComponent<AudioSource>());
        Assert.Equal("", Application.loadedLevelName);
        Input.SetKey("space", false);
        Engine.Frame(Step);
        Assert.False(movie.isPlaying);
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void MoviePlay_loads_the_menu_once_the_duration_has_passed()
    {
        Make("Intro", typeof(MoviePlay)).GetComponent<MoviePlay>().movie = new MovieTexture { duration = 1 };

        // Play(1, 0.25f) runs four quarter-second frames, to 1 s on the clock, and the menu has
        // not loaded yet. The fifth frame, at 1.25 s, is the first past the 1 s duration, and it
        // loads the menu.
        Play(1, 0.25f);
        Assert.Equal("", Application.loadedLevelName);
        Engine.Frame(0.25f);
        Assert.Equal("Menu", Application.loadedLevelName);
    }
}
