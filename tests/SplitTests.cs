/*
 * Checks the splitter components on an obstacle. A 'Player' collision hides and slows the ball,
 * spawns two halves, and after about 3 s brings the ball back at rest at that type's point. Ball
 * builds the ball at (1, 2, 3) moving at (0, 0, 5). The halves are read back through the
 * component's semi1 and semi2 fields by dynamic.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Job 9: sphere split on a hit.</summary>
public class SplitTests : SceneTest
{
    [Theory]
    [InlineData(typeof(SphereSplitter), 1809.64f, 98.45925f, -1165.203f)]
    [InlineData(typeof(SphereSplitter2), -54.54f, 860.94f, -2.27f)]
    [InlineData(typeof(SphereSplitter3), -2800.44f, 417.6f, -1952.3f)]
    [InlineData(typeof(SphereSplitterAlt), -2816.96f, 644.31f, -2230.69f)]
    [InlineData(typeof(SphereSplitOnPlayerHit1), 3036.52f, 146.18f, -1032.91f)]
    [InlineData(typeof(SphereSplitOnPlayerHit2), 2039.42f, -88.72f, -808.28f)]
    [InlineData(typeof(SphereSplitOnPlayerHit3), 1949.458f, 4.82058f, -1031.85f)]
    [InlineData(typeof(SphereSplitToPadCentre), 72.069f, 161.98f, -1659.6f)]
    [InlineData(typeof(SphereSplitToPadEast), 914.65f, 385.72f, -1852.8f)]
    [InlineData(typeof(SphereSplitToPadNorth), -259.53f, 79.824f, 1128.5f)]
    [InlineData(typeof(SphereSplitToPadNorthAlt), -259.53f, 79.824f, 1128.5f)]
    [InlineData(typeof(SphereSplitToPadSouth), -2795.93f, 416.3f, -1942.6f)]
    [InlineData(typeof(SphereSplitToPadSouthWest), -2800.44f, 417.6f, -1952.3f)]
    [InlineData(typeof(SphereSplitToPadWest), -367.73f, 180.42f, 1128.7f)]
    [InlineData(typeof(SphereSplitWarpOne), 979.51f, 296.83f, 693.79f)]
    [InlineData(typeof(SphereSplitWarpTwo), 1663.88f, 98.15f, -891.21f)]
    [InlineData(typeof(SphereSplitWarpThree), -283.55f, 127.79f, 97.67f)]
    [InlineData(typeof(SphereSplitWarpFour), -377.14f, 77.81f, 321.42f)]
    [InlineData(typeof(SphereSplitWarpFive), 377.02f, 212.87f, 653.34f)]
    public void A_player_hit_splits_the_ball_and_brings_it_back_at_rest_3_s_later(Type splitter, float x, float y, float z)
    {
        var ball = Ball();
        var obstacle = Make("Obstacle", splitter);
        dynamic script = obstacle.GetComponent(splitter);
        Engine.Frame(Step);

        obstacle.SendMessage("OnCollisionEnter", new Collision(ball.GetComponent<Collider>()));

        // At the hit, the ball's renderer and sphere collider are off and its drag is 10. Both
        // halves spawn at the ball's position, with z velocities 5 - 12 = -7 and 5 + 12 = 17.
        Assert.False(ball.renderer.enabled);
        Assert.False(ball.GetComponent<SphereCollider>().enabled);
        Assert.Equal(10, ball.rigidbody.drag);
        GameObject semi1 = script.semi1, semi2 = script.semi2;
        Assert.Equal("semisphere(Clone)", semi1.name);
        Assert.Equal(ball.transform.position, semi1.transform.position);
        Assert.Equal(ball.transform.position, semi2.transform.position);
        AssertNear(new Vector3(0, 0, 5 - 12), semi1.rigidbody.velocity);
        AssertNear(new Vector3(0, 0, 5 + 12), semi2.rigidbody.velocity);

        // At 2.9 s the ball is still hidden. By 3.1 s it is shown and collidable again, with drag
        // back at 0, velocity zero and position at the row's point.
        Play(2.9f);
        Assert.False(ball.renderer.enabled);
        Play(0.2f);
        Assert.True(ball.renderer.enabled && ball.GetComponent<SphereCollider>().enabled);
        Assert.Equal(0, ball.rigidbody.drag);
        Assert.Equal(Vector3.zero, ball.rigidbody.velocity);
        Assert.Equal(new Vector3(x, y, z), ball.transform.position);
        Assert.True(semi1 && semi2);
        // The halves still exist when the ball returns; one 500 s frame must remove both.
        Engine.Frame(500);
        Assert.False(semi1 || semi2);
    }

    [Fact]
    public void A_collision_with_anything_but_the_player_splits_nothing_and_loads_nothing()
    {
        var ball = Ball();
        // Retagging the ball means the collision is not from 'Player'. There is no split, semi1
        // stays null, and LevelNineLoader on the same obstacle loads nothing.
        ball.tag = "Untagged";
        var obstacle = Make("Obstacle", typeof(SphereSplitter), typeof(LevelNineLoader));
        Engine.Frame(Step);

        obstacle.SendMessage("OnCollisionEnter", new Collision(ball));
        Engine.Frame(Step);

        Assert.True(ball.renderer.enabled && ball.GetComponent<SphereCollider>().enabled);
        Assert.Equal(0, ball.rigidbody.drag);
        Assert.Null(obstacle.GetComponent<SphereSplitter>().semi1);
        Assert.Equal("", Application.loadedLevelName);
    }

    static GameObject Ball()
    {
        var ball = Make("Player", typeof(Rigidbody), typeof(MeshRenderer), typeof(SphereCollider));
        ball.transform.position = new Vector3(1, 2, 3);
        ball.rigidbody.velocity = new Vector3(0, 0, 5);
        return ball;
    }
}
