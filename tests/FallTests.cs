/*
 * Places an object carrying one respawn component at a chosen height with a known rotation, runs
 * one frame, and checks whether it was moved to that component's fixed point. Fallen builds the
 * object, and the two theories take heights on either side of the -20 limit.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Job 8: respawn after a fall.</summary>
public class FallTests : SceneTest
{
    [Theory]
    [InlineData(typeof(FallResetPosition1), -278.7917f, 127.2626f, 105.565f)]
    [InlineData(typeof(FallResetPosition2), -377.1439f, 77.81683f, 321.4272f)]
    [InlineData(typeof(FallResetPosition3), -114.8288f, 155.2068f, -7.35119f)]
    [InlineData(typeof(RespawnOnFallOne), 100.8417f, 73.40727f, 504.1296f)]
    [InlineData(typeof(RespawnOnFallTwo), 2605.547f, 24.14414f, -1017.297f)]
    [InlineData(typeof(RespawnOnFallThree), 1650.074f, 94.58937f, -866.8253f)]
    [InlineData(typeof(RespawnOnFallFour), 1136.969f, 296.6188f, 797.4348f)]
    public void Below_minus_20_the_object_returns_to_its_point_with_x_y_z_rotation_cleared(Type respawn, float x, float y, float z)
    {
        var ball = Fallen(respawn, -30);

        Engine.Frame(Step);

        Assert.Equal(new Vector3(x, y, z), ball.position);
        // Only x, y and z of the rotation are cleared; w keeps the 0.9 that Fallen set.
        Assert.Equal(new Quaternion(0, 0, 0, 0.9f), ball.rotation);
    }

    [Theory]
    [InlineData(typeof(FallResetPosition1))]
    [InlineData(typeof(RespawnOnFallOne))]
    public void At_minus_20_or_above_nothing_changes(Type respawn)
    {
        // Exactly -20 leaves position and rotation untouched, so the limit is strictly below -20.
        var ball = Fallen(respawn, -20);

        Engine.Frame(Step);

        Assert.Equal(new Vector3(5, -20, 5), ball.position);
        Assert.Equal(new Quaternion(0.1f, 0.2f, 0.3f, 0.9f), ball.rotation);
    }

    static Transform Fallen(Type respawn, float y)
    {
        var ball = Make("Player", respawn).transform;
        ball.position = new Vector3(5, y, 5);
        ball.rotation = new Quaternion(0.1f, 0.2f, 0.3f, 0.9f);
        return ball;
    }
}
