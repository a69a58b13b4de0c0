/*
 * Drives the animation and material-animation components through the shared scene helpers: each
 * test builds objects with Make or Animated, runs one or more Engine.Frame steps, then reads back
 * clip speeds, the playing clip or material values. Animated and Clip build Animation components
 * with named clips, so the speed and randomizer tests can check each state by name. The texture
 * tests depend on the clock that the frames advance, so the frame lengths in each test fix the
 * expected tile or offset.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 3: animation speeds on load, random animation, texture animation.</summary>
public class AnimationTests : SceneTest
{
    [Theory]
    [InlineData(typeof(AnimationSpeedSetter), 0.05f)]
    [InlineData(typeof(SlowAnimationSpeedSetter), 0.05f)]
    [InlineData(typeof(SlowAnimationSpeedSetterTwo), 0.05f)]
    [InlineData(typeof(SlowAnimationSpeedSetterThree), 0.05f)]
    [InlineData(typeof(SlowAnimationSpeedSetterFour), 0.05f)]
    [InlineData(typeof(SlowAnimationSpeedSetterFive), 0.05f)]
    [InlineData(typeof(ReducedAnimationSpeed), 0.1f)]
    [InlineData(typeof(SlowAnimationSpeed), 0.1f)]
    [InlineData(typeof(SlowestAnimationLoop), 0.1f)]
    [InlineData(typeof(FastAnimationSpeedSetter), 0.2f)]
    [InlineData(typeof(FastAnimationSpeedSetterTwo), 0.2f)]
    [InlineData(typeof(LowSpeedAnimator), 0.2f)]
    [InlineData(typeof(AnimationSpeedLoopOne), 0.3f)]
    [InlineData(typeof(AnimationSpeedLoopTwo), 0.3f)]
    [InlineData(typeof(AnimationSpeedLoopThree), 0.3f)]
    [InlineData(typeof(AnimationSpeedLoopFour), 0.3f)]
    [InlineData(typeof(AnimationSpeedLoopFive), 0.3f)]
    [InlineData(typeof(SlowAnimationPlayer), 0.3f)]
    [InlineData(typeof(ThirdSpeedAnimator), 0.3f)]
    [InlineData(typeof(FortyPercentAnimator), 0.4f)]
    [InlineData(typeof(HalfAnimationSpeed), 0.5f)]
    [InlineData(typeof(HalfSpeedAnimationLoop), 0.5f)]
    [InlineData(typeof(HalfSpeedAnimator), 0.5f)]
    [InlineData(typeof(HalfSpeedAnimatorAlt), 0.5f)]
    [InlineData(typeof(QuickAnimationSpeed), 0.6f)]
    [InlineData(typeof(FastAnimationLoop), 0.7f)]
    [InlineData(typeof(HighSpeedAnimator), 0.8f)]
    public void Main_sets_every_state_to_the_class_speed(Type setter, float speed)
    {
        // Two states are added so the check shows the setter reaches every state, not only the
        // first or default clip.
        var animation = Animated("walk", "roll");
        animation.gameObject.AddComponent(setter);

        // One frame is enough: the speed is expected to be set when the component starts, with no
        // later frame needed.
        Engine.Frame(Step);

        Assert.Equal(speed, animation["walk"].speed);
        Assert.Equal(speed, animation["roll"].speed);
    }

    [Fact]
    public void Randomizers_play_a_listed_clip_and_draw_speeds_within_range()
    {
        var animation = Animated("idle", "spin", "wobble");
        var randomizer = animation.gameObject.AddComponent<SM_animRandomizer>();
        randomizer.animList = new[] { Clip("idle"), Clip("spin"), Clip("wobble") };
        randomizer.minSpeed = 2;
        randomizer.maxSpeed = 3;
        var other = Animated("run");
        other.clip = Clip("run");
        var speedRandomizer = other.gameObject.AddComponent<SM_animSpeedRandomizer>();
        speedRandomizer.minSpeed = 0.2f;
        speedRandomizer.maxSpeed = 0.4f;

        Engine.Frame(Step);

        // actualAnim must be one of the three listed clips and the one now playing, with its speed
        // drawn from 2 to 3. The second object checks the speed-only randomizer on its clip 'run',
        // within 0.2 to 0.4.
        Assert.Contains(randomizer.actualAnim, randomizer.animList);
        Assert.True(animation.IsPlaying(randomizer.actualAnim.name));
        Assert.InRange(animation[randomizer.actualAnim.name].speed, 2, 3);
        Assert.InRange(other["run"].speed, 0.2f, 0.4f);
    }

    [Fact]
    public void AnimatedTextureUV_shows_the_tile_for_the_time()
    {
        var material = Make("Fire", typeof(MeshRenderer), typeof(AnimatedTextureUV)).renderer.material;

        // A single 3.5 s frame. The expected offset 11/24 with scale (1/24, 1) means the default
        // sheet is read as 24 tiles in one row, and tile 11 shows at this time.
        Engine.Frame(3.5f);

        Assert.Equal(new Vector2(11 / 24f, 0), material.GetTextureOffset("_MainTex"));
        Assert.Equal(new Vector2(1 / 24f, 1), material.GetTextureScale("_MainTex"));
    }

    [Fact]
    public void AnimatedTextureUV_counts_rows_from_the_top_and_wraps()
    {
        var fire = Make("Fire", typeof(MeshRenderer), typeof(AnimatedTextureUV));
        var uv = fire.GetComponent<AnimatedTextureUV>();
        uv.uvAnimationTileX = 4;
        uv.uvAnimationTileY = 2;

        // Frames of 0.15, 0.5 and 0.2 s put the clock at 0.15, 0.65 and 0.85 s. On a 4 by 2 sheet
        // the offsets mean tile 1 (column 1, top row at y 0.5), then tile 6 (column 2, bottom row
        // at y 0), then tile 0 again. So row 0 is the top row, and the index wraps after 8 tiles.
        Engine.Frame(0.15f);
        Assert.Equal(new Vector2(0.25f, 0.5f), fire.renderer.material.GetTextureOffset("_MainTex"));
        Engine.Frame(0.5f);
        Assert.Equal(new Vector2(0.5f, 0), fire.renderer.material.GetTextureOffset("_MainTex"));
        Engine.Frame(0.2f);
        Assert.Equal(new Vector2(0, 0.5f), fire.renderer.material.GetTextureOffset("_MainTex"));
    }

    [Fact]
    public void SM_UVScroller_scrolls_the_target_slot_by_its_speeds()
    {
        var renderer = Make("River", typeof(MeshRenderer)).renderer;
        renderer.materials = new[] { new Material(), new Material() };
        var scroller = renderer.gameObject.AddComponent<SM_UVScroller>();
        scroller.targetMaterialSlot = 1;
        scroller.speedX = 1;

        // Two half-second frames give 1 s of scrolling. x reaches 1 from speedX, and y reaches 0.5
        // with speedY left unset. Slot 0 keeps a zero offset, so only targetMaterialSlot is
        // written.
        Engine.Frame(0.5f);
        Engine.Frame(0.5f);

        Assert.Equal(new Vector2(1, 0.5f), renderer.materials[1].GetTextureOffset("_MainTex"));
        Assert.Equal(new Vector2(0, 0), renderer.materials[0].GetTextureOffset("_MainTex"));
    }

    [Fact]
    public void SM_TransRimShaderFader_fades_all_power_from_the_start_strength()
    {
        var material = Make("Rim", typeof(MeshRenderer), typeof(SM_TransRimShaderFader)).renderer.material;

        Engine.Frame(0.1f);
        Engine.Frame(0.1f);

        // Two 0.1 s frames: the expected _AllPower is 2 - 2 × 0.1 × 3 × 2 = 0.8, compared to four
        // decimals.
        Assert.Equal(2 - 2 * 0.1f * 3 * 2, material.GetFloat("_AllPower"), 4);
    }

    static AnimationClip Clip(string name) => new AnimationClip { name = name };

    /// <summary>
    /// Builds an Animation holding one empty clip per name, each added under its own name so tests
    /// can index states by that string.
    /// </summary>
    static Animation Animated(params string[] clips)
    {
        var animation = Make("Animated", typeof(Animation)).animation;
        foreach (var clip in clips) animation.AddClip(Clip(clip), clip);
        return animation;
    }
}
