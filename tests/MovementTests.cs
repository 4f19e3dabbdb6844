/*
 * Runs each z-axis script for 400 frames and finds its turns from the sign of each frame's change
 * in z.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MovementTests
{
    // From (2, 1, 5): turns near 5 + first, then 5 - first; x and y stay.
    [Theory]
    [InlineData("movement_on_the_z_axis_left", -3f)]
    [InlineData("movement_on_the_z_axis_right", 3f)]
    public void GoesToFirstStopThenToTheOtherTurningAtEach(string script, float first)
    {
        var turns = new List<float>();
        float last = 5f, step = 0f;
        Host.Run(script, new Vector3(2f, 1f, 5f), 400, (frame, position) =>
        {
            Assert.Equal(2f, position[0]);
            Assert.Equal(1f, position[1]);
            // A negative product means z reversed direction; on frame 1 step is still 0, so no
            // turn counts.
            if (step * (position[2] - last) < 0f)
            {
                // Stores the z before the reversal, the extreme: for 7.9, 8.0, 7.9 it adds 8.0.
                turns.Add(last);
            }
            step = position[2] - last;
            last = position[2];
        });
        Assert.Equal(2, turns.Count);
        Assert.InRange(turns[0], 5f + first - 0.1f, 5f + first + 0.1f);
        Assert.InRange(turns[1], 5f - first - 0.1f, 5f - first + 0.1f);
    }
}
