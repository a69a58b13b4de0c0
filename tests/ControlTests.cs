/*
 * Checks the ball and walker controls by holding keys with Input.SetKey or Press, sending
 * collision messages by hand, and reading the rigidbody velocity or transform after each frame.
 * JumpingBall, Boosted and Walker build the objects. JumpingBall runs a start frame and sets a
 * known velocity of (3, 0, 4), so each jump assertion can see that only y changed. Jump state
 * carries across presses within a test, so the order of collision messages and presses is what
 * each test checks.
 */
using UnityEngine;
using Xunit;

/// <summary>Job 5: ball control.</summary>
public class ControlTests : SceneTest
{
    [Theory]
    [InlineData("up", 0, 30)]
    [InlineData("down", 0, -59)]
    [InlineData("left", -30, 0)]
    [InlineData("right", 30, 0)]
    public void ArrowKeyForce_pushes_with_each_held_arrow(string key, float x, float z)
    {
        var body = Make("Player", typeof(Rigidbody), typeof(ArrowKeyForce)).rigidbody;
        // The first frame lets the component start with no key held; the pushing frame comes after
        // the arrow is set.
        Engine.Frame(Step);

        Input.SetKey(key, true);
        Engine.Frame(Step);

        // The expected velocity is the row's force times Time.fixedDeltaTime, the change one fixed
        // step makes on a body at rest. 'down' pushes -59 on z, while each other arrow pushes 30.
        AssertNear(new Vector3(x, 0, z) * Time.fixedDeltaTime, body.velocity);
    }

    [Fact]
    public void Jump_from_the_ground_then_once_more_in_the_air()
    {
        var ball = JumpingBall();
        var ground = Make("Ground");

        // On the ground, space sets y to 10 and keeps x and z. After leaving the ground, one more
        // press sets y to 7.5. A third press in the air leaves y at 0. Touching the ground again
        // restores the full jump of 10.
        ball.SendMessage("OnCollisionEnter", new Collision(ground));
        Press("space");
        Assert.Equal(new Vector3(3, 10, 4), ball.rigidbody.velocity);
        ball.SendMessage("OnCollisionExit", new Collision(ground));
        Press("space");
        Assert.Equal(new Vector3(3, 7.5f, 4), ball.rigidbody.velocity);
        ball.rigidbody.velocity = new Vector3(3, 0, 4);
        Press("space");
        Assert.Equal(0, ball.rigidbody.velocity.y);
        ball.SendMessage("OnCollisionEnter", new Collision(ground));
        Press("space");
        Assert.Equal(10, ball.rigidbody.velocity.y);
    }

    [Fact]
    public void Jump_needs_ground_and_arms_the_double_jump_only_by_jumping_from_it()
    {
        var ball = JumpingBall();
        var ground = Make("Ground");

        // A press with no contact does nothing, and a 'Wall' contact does not count as ground.
        // Pressing again while still on the ground jumps 10, not 7.5. Landing and leaving without
        // jumping gives no air jump, so y stays 0.
        Press("space");
        ball.SendMessage("OnCollisionEnter", new Collision(Make("Wall")));
        Press("space");
        Assert.Equal(0, ball.rigidbody.velocity.y);
        ball.SendMessage("OnCollisionEnter", new Collision(ground));
        Press("space");
        ball.rigidbody.velocity = new Vector3(3, 0, 4);
        Press("space");
        Assert.Equal(10, ball.rigidbody.velocity.y);
        ball.SendMessage("OnCollisionEnter", new Collision(ground));
        ball.SendMessage("OnCollisionExit", new Collision(ground));
        ball.rigidbody.velocity = new Vector3(3, 0, 4);
        Press("space");
        Assert.Equal(0, ball.rigidbody.velocity.y);
    }

    [Fact]
    public void VelocityBooster_pushes_along_the_direction_of_travel()
    {
        var moving = Boosted(new Vector3(3, 0, 4));
        var resting = Boosted(Vector3.zero);
        var unassigned = Boosted(new Vector3(3, 0, 4), assign: false);

        Engine.Frame(Step);

        // (3, 0, 4) has length 5, so the unit direction is (0.6, 0, 0.8), and one fixed step adds
        // that times 3 × fixedDeltaTime. A body at rest gets no push. A booster with no Body
        // assigned moves its own body the same as the assigned one.
        AssertNear(new Vector3(3, 0, 4) + new Vector3(0.6f, 0, 0.8f) * 3 * Time.fixedDeltaTime, moving.velocity);
        Assert.Equal(Vector3.zero, resting.velocity);
        AssertNear(moving.velocity, unassigned.velocity);
    }

    [Fact]
    public void KeyboardMover_moves_by_the_axes_and_plays_when_up_is_held_at_load()
    {
        var walker = Walker();
        Input.SetKey("up", true);
        Input.SetKey("right", true);

        // Both keys are read on the first frame: up moves 1 along z and right turns 1 degree about
        // y. The walk clip starts because up is held when the component starts.
        Engine.Frame(Step);

        Assert.True(walker.animation.IsPlaying("ArmatureAction"));
        AssertNear(new Vector3(0, 0, 1), walker.transform.position);
        AssertNear(Quaternion.Euler(0, 1, 0), walker.transform.rotation);
    }

    [Fact]
    public void KeyboardMover_plays_nothing_when_up_is_released_before_load()
    {
        Input.SetKey("up", true);
        var walker = Walker();
        // Up is released before the first frame, so the check happens at start, not when the
        // component is added: no clip plays and the walker stays at the origin.
        Input.SetKey("up", false);

        Engine.Frame(Step);

        Assert.False(walker.animation.IsPlaying("ArmatureAction"));
        AssertNear(Vector3.zero, walker.transform.position);
    }

    static GameObject JumpingBall()
    {
        var ball = Make("Player", typeof(Rigidbody), typeof(Jump));
        ball.GetComponent<Jump>().jumpObject = ball.rigidbody;
        ball.rigidbody.velocity = new Vector3(3, 0, 4);
        Engine.Frame(Step);
        return ball;
    }

    /// <summary>
    /// assign false leaves the booster's Body unset, so the test sees the booster find the body by
    /// itself.
    /// </summary>
    static Rigidbody Boosted(Vector3 velocity, bool assign = true)
    {
        var body = Make("Ball", typeof(Rigidbody)).rigidbody;
        body.velocity = velocity;
        var booster = body.gameObject.AddComponent<VelocityBooster>();
        if (assign) booster.Body = body;
        return body;
    }

    static GameObject Walker()
    {
        var walker = Make("Walker", typeof(Animation));
        walker.animation.AddClip(new AnimationClip { name = "ArmatureAction" }, "ArmatureAction");
        walker.AddComponent<KeyboardMover>();
        return walker;
    }
}
