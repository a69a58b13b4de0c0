/*
 * Covers the remaining scene components: menu and level loading, quitting, timed and hit-driven
 * destruction, moving and rotating objects, random placement, sounds, player settings, UI toggles
 * and colour controls, and water tiles. Each test builds objects with Make, drives them with
 * frames, Play, key presses, messages or direct method calls, then checks transforms, colours,
 * sounds, application state or whether objects still exist. Timed tests use fixed frame steps, so
 * each expected moment falls between two frames.
 */
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>Jobs 10 to 16: scene navigation, destruction, movers, sounds, settings, UI controls, water.</summary>
public class WorldTests : SceneTest
{
    [Fact]
    public void DelayedMenuLoad_loads_the_menu_3_s_after_start()
    {
        Make("Splash", typeof(DelayedMenuLoad));

        // 2.9 s of frames loads nothing; 0.2 s more passes 3 s and loads 'menu'.
        Play(2.9f);
        Assert.Equal("", Application.loadedLevelName);
        Play(0.2f);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeToMenu_loads_the_menu_when_escape_is_pressed()
    {
        Make("Level", typeof(EscapeToMenu));
        Engine.Frame(Step);

        Press("escape");

        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void LevelNineLoader_loads_level9_on_a_player_collision()
    {
        var gate = Make("Gate", typeof(LevelNineLoader));
        Engine.Frame(Step);

        gate.SendMessage("OnCollisionEnter", new Collision(Make("Player")));

        Assert.Equal("level9", Application.loadedLevelName);
    }

    [Fact]
    public void ApplicationManager_Quit_ends_the_run()
    {
        var manager = Make("Manager", typeof(ApplicationManager));
        Engine.Frame(Step);

        // After Quit the application is marked as quit, and the next frame does not advance the
        // clock, which stays at one step.
        manager.GetComponent<ApplicationManager>().Quit();
        Engine.Frame(Step);

        Assert.True(Application.hasQuit);
        Assert.Equal(Step, Time.time);
    }

    [Fact]
    public void Timed_destruction_removes_each_object_after_its_time()
    {
        var explosion = Make("Explosion", typeof(ExplosionHandler));
        explosion.GetComponent<ExplosionHandler>().Seconds = 2;
        var effect = Make("Effect", typeof(SM_destroyThisTimed));
        effect.GetComponent<SM_destroyThisTimed>().destroyTime = 1;
        var particles = Make("Particles", typeof(ParticleSystem), typeof(EffectSelfDestruct));
        particles.GetComponent<ParticleSystem>().duration = 1.5f;

        // Quarter-second frames: at 1 s all three objects remain. The effect (destroyTime 1) is
        // gone at 1.25 s. The particles (duration 1.5) remain at 1.5 s and are gone at 1.75 s. The
        // explosion (Seconds 2) remains at 2 s and is gone at 2.25 s. So each object goes on the
        // first frame past its time.
        Play(1, 0.25f);
        Assert.True(explosion && effect && particles);
        Engine.Frame(0.25f);
        Assert.False(effect);
        Engine.Frame(0.25f);
        Assert.True(particles);
        Engine.Frame(0.25f);
        Assert.False(particles);
        Engine.Frame(0.25f);
        Assert.True(explosion);
        Engine.Frame(0.25f);
        Assert.False(explosion);
    }

    [Fact]
    public void DestroyOnFloorHit_destroys_its_object_only_on_a_floor_hit()
    {
        var target = Make("Target");
        var player = Make("Player", typeof(DestroyOnFloorHit));
        player.GetComponent<DestroyOnFloorHit>().other = target;
        Engine.Frame(Step);
        // Console output is captured so the printed message can be checked, and the original
        // writer is put back before the asserts.
        var output = new StringWriter();
        var console = System.Console.Out;
        System.Console.SetOut(output);

        // A 'Wall' hit leaves the target in place and prints nothing. A 'Floor' hit destroys the
        // other object and prints the line.
        player.SendMessage("OnControllerColliderHit", new ControllerColliderHit(Make("Wall")));
        Engine.Frame(Step);
        Assert.True(target);
        Assert.Equal("", output.ToString());
        player.SendMessage("OnControllerColliderHit", new ControllerColliderHit(Make("Floor")));
        Engine.Frame(Step);
        System.Console.SetOut(console);

        Assert.False(target);
        Assert.Equal("Hey you destroyed me ", output.ToString().TrimEnd('\r', '\n'));
    }

    [Fact]
    public void PingPong_movers_swing_in_opposite_senses_around_their_start()
    {
        var mover = Make("Mover", typeof(PingPongMover)).transform;
        var slider = Make("Slider", typeof(PingPongSlider)).transform;
        mover.position = slider.position = new Vector3(10, 0, 0);

        // Both start at x = 10. At 1.5 s the mover is at 5 and the slider at 15, and at 2.5 s the
        // mover is back at 10. At 3.5 s they are at 15 and 5, so both swing 5 each way in opposite
        // senses.
        Engine.Frame(1.5f);
        AssertNear(new Vector3(5, 0, 0), mover.position);
        AssertNear(new Vector3(15, 0, 0), slider.position);
        Engine.Frame(1);
        AssertNear(new Vector3(10, 0, 0), mover.position);
        Engine.Frame(1);
        AssertNear(new Vector3(15, 0, 0), mover.position);
        AssertNear(new Vector3(5, 0, 0), slider.position);
    }

    [Fact]
    public void PingPongMover2_goes_to_point_b_in_3_s_and_back_in_3_s()
    {
        var mover = Make("Platform", typeof(PingPongMover2));
        mover.GetComponent<PingPongMover2>().pointB = new Vector3(3, 0, 0);

        // In 0.1 s steps toward pointB (3, 0, 0), x is 1.5 at 1.5 s, 3 at 3 s, back to 0 at 6 s,
        // and 1.5 again at 7.6 s, within the given tolerances.
        Play(1.5f, 0.1f);
        Assert.Equal(1.5f, mover.transform.position.x, 1);
        Play(1.5f, 0.1f);
        Assert.Equal(3, mover.transform.position.x, 1);
        Play(3, 0.1f);
        Assert.Equal(0, mover.transform.position.x, 0.15f);
        Play(1.6f, 0.1f);
        Assert.Equal(1.5f, mover.transform.position.x, 0.15f);
    }

    [Fact]
    public void Rotators_turn_by_their_speeds_per_second()
    {
        var spinner = Make("Spinner", typeof(SpinRotator)).transform;
        var roller = Make("Roller", typeof(SM_rotateThis)).transform;

        Engine.Frame(0.5f);
        Engine.Frame(0.5f);

        // After 1 s the spinner has turned 10 degrees about y and the roller 90 degrees about x;
        // AssertNear accepts either q or -q.
        AssertNear(Quaternion.Euler(0, 10, 0), spinner.rotation);
        AssertNear(Quaternion.Euler(90, 0, 0), roller.rotation);
    }

    [Fact]
    public void Random_turn_and_scale_stay_within_their_limits()
    {
        var rock = Make("Rock", typeof(SM_randomRotation), typeof(SM_randomScale));
        rock.GetComponent<SM_randomRotation>().rotationMaxY = 30;
        rock.GetComponent<SM_randomScale>().minScale = 2;
        rock.GetComponent<SM_randomScale>().maxScale = 3;

        Engine.Frame(Step);

        var turn = rock.transform.rotation;
        // The quaternion's x and z stay 0, so the turn is about y only. Its angle, 2·atan2(y, w),
        // must lie within 30 degrees either way. The scale is uniform, with its one value drawn
        // from 2 to 3.
        Assert.Equal(0, turn.x, 5);
        Assert.Equal(0, turn.z, 5);
        Assert.InRange(System.Math.Abs(2 * System.Math.Atan2(turn.y, turn.w) * 180 / System.Math.PI), 0, 30.001);
        var scale = rock.transform.localScale;
        Assert.InRange(scale.x, 2, 3);
        Assert.Equal(new Vector3(scale.x, scale.x, scale.x), scale);
    }

    [Fact]
    public void Audio_plays_touch_on_every_collision()
    {
        var ball = Make("Ball", typeof(AudioSource), typeof(Audio));
        var touch = ball.GetComponent<Audio>().touch = new AudioClip();
        Engine.Frame(Step);

        // Collisions with two differently tagged objects both play touch, so the sound does not
        // depend on the tag.
        ball.SendMessage("OnCollisionEnter", new Collision(Make("Wall")));
        ball.SendMessage("OnCollisionEnter", new Collision(Make("Ground")));

        Assert.Equal(new[] { touch, touch }, ball.audio.played);
    }

    [Fact]
    public void KeyPressSound_plays_sound1_once_while_q_is_held()
    {
        var box = Make("Box", typeof(KeyPressSound));
        var sound = box.GetComponent<KeyPressSound>().sound1 = new AudioClip();
        Engine.Frame(Step);

        // q is held for half a second of frames. sound1 becomes the source's clip and plays once,
        // not once a frame.
        Input.SetKey("q", true);
        Play(0.5f);

        Assert.Same(sound, box.audio.clip);
        Assert.Equal(new[] { sound }, box.audio.played);
    }

    [Fact]
    public void Player_settings_set_the_frame_rate_and_the_time_scale()
    {
        Make("Settings", typeof(FrameLock), typeof(NoPauseFix)).GetComponent<FrameLock>().frame = 30;
        // timeScale starts at 0 so the test can see NoPauseFix set it to 1; FrameLock copies frame
        // into targetFrameRate.
        Time.timeScale = 0;

        Engine.Frame(Step);

        Assert.Equal(30, Application.targetFrameRate);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void ToggleActive_flips_the_object_s_own_active_flag()
    {
        var panel = Make("Panel", typeof(ActiveStateToggler));
        var toggler = panel.GetComponent<ActiveStateToggler>();

        // Each call flips the object's own active flag: off, then on again.
        toggler.ToggleActive();
        Assert.False(panel.activeSelf);
        toggler.ToggleActive();
        Assert.True(panel.activeSelf);
    }

    [Fact]
    public void ChangeColor_sliders_set_one_channel_of_the_renderer_or_else_the_light()
    {
        var cube = Make("Cube", typeof(MeshRenderer), typeof(ChangeColor));
        var lamp = Make("Lamp", typeof(Light), typeof(ChangeColor));
        var empty = Make("Empty", typeof(ChangeColor));

        // A fresh colour reads as white, so the cube keeps blue at 1 after red and green are set,
        // and the lamp keeps red and green at 1. The object with neither a renderer nor a light
        // only has to take SetRed without failing.
        cube.GetComponent<ChangeColor>().SetRed(0.2f);
        cube.GetComponent<ChangeColor>().SetGreen(0.3f);
        lamp.GetComponent<ChangeColor>().SetBlue(0.4f);
        empty.GetComponent<ChangeColor>().SetRed(0.5f);

        Assert.Equal(new Color(0.2f, 0.3f, 1, 1), cube.renderer.material.color);
        Assert.Equal(new Color(1, 1, 0.4f, 1), lamp.GetComponent<Light>().color);
    }

    [Fact]
    public void ChangeColor_click_sets_a_random_opaque_colour()
    {
        var cube = Make("Cube", typeof(MeshRenderer), typeof(ChangeColor));
        var lamp = Make("Lamp", typeof(Light), typeof(ChangeColor));
        // Start colours are out of range with alpha 0.5, so the asserts show that a click replaces
        // all four channels: alpha becomes 1 and each colour channel lies within 0 to 1.
        cube.renderer.material.color = new Color(2, 2, 2, 0.5f);
        lamp.GetComponent<Light>().color = new Color(2, 2, 2, 0.5f);

        cube.GetComponent<ChangeColor>().OnPointerClick(new PointerEventData());
        lamp.GetComponent<ChangeColor>().OnPointerClick(new PointerEventData());

        foreach (var color in new[] { cube.renderer.material.color, lamp.GetComponent<Light>().color })
        {
            Assert.Equal(1, color.a);
            for (var channel = 0; channel < 3; channel++) Assert.InRange(color[channel], 0, 1);
        }
    }

    [Fact]
    public void WaterTile_hands_its_parent_s_water_the_tile_and_the_rendering_camera()
    {
        var water = Make("Water", typeof(PlanarReflection), typeof(WaterBase));
        var tile = Make("Tile", typeof(MeshRenderer), typeof(WaterTile));
        tile.transform.parent = water.transform;
        var camera = Make("Camera", typeof(Camera)).GetComponent<Camera>();

        // The tile's parent holds both water components, and after one frame each holds the tile's
        // transform and the rendering camera.
        Engine.Frame(Step);

        Assert.Same(tile.transform, water.GetComponent<PlanarReflection>().tile);
        Assert.Same(camera, water.GetComponent<PlanarReflection>().renderingCamera);
        Assert.Same(tile.transform, water.GetComponent<WaterBase>().tile);
        Assert.Same(camera, water.GetComponent<WaterBase>().renderingCamera);
    }

    [Fact]
    public void WaterTile_without_a_parent_uses_its_own_water_and_keeps_an_assigned_one()
    {
        var tile = Make("Tile", typeof(MeshRenderer), typeof(PlanarReflection), typeof(WaterBase), typeof(WaterTile));
        var assigned = Make("Mirror", typeof(PlanarReflection)).GetComponent<PlanarReflection>();
        tile.GetComponent<WaterTile>().reflection = assigned;
        Make("Camera", typeof(Camera));

        // With no parent, the tile uses its own WaterBase but keeps the reflection assigned to it.
        // The mirror gets the tile, and the tile's own PlanarReflection gets nothing.
        Engine.Frame(Step);

        Assert.Same(tile.transform, assigned.tile);
        Assert.Null(tile.GetComponent<PlanarReflection>().tile);
        Assert.Same(tile.transform, tile.GetComponent<WaterBase>().tile);
    }
}
