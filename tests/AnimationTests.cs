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
        var animation = Animated("walk", "roll");
        animation.gameObject.AddComponent(setter);

        Engine.Frame(Step);

        Assert.Equal(speed, animation["walk"].speed);
        Assert.Equal(speed, animation["roll"].speed);
    }

    static Animation Animated(params string[] clips)
    {
        var animation = Make("Animated", typeof(Animation)).animation;
        foreach (var clip in clips) animation.AddClip(new AnimationClip { name = clip }, clip);
        return animation;
    }
}
