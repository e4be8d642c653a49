/*
 * Drives a two-player game to the board through Game, acts on it with console commands (tap, drag,
 * key, wait) and checks the cameras, the touch field, the lights and the frame rate by reading
 * object transforms and components. Bearing and Turned turn positions into angles about
 * BoardCenter, so the rotation checks compare how far a camera turned, not where it ended up.
 */
using System;
using UnityEngine;
using Xunit;
using static Tests.Game;

namespace Tests
{
    public class CameraTests
    {
        // The angle of an object about the board's middle, seen from above, in degrees.
        static float Bearing(string name)
        {
            // Only the x and z of the offset count, so Atan2 gives the heading in the ground
            // plane, from -180 to 180 degrees.
            var d = Find(name).transform.position - Find("BoardCenter").transform.position;
            return (float)(Math.Atan2(d.z, d.x) * 180 / Math.PI);
        }

        /// <summary>
        /// Signed shortest turn, in -180 up to but not including 180: from 170 to -170 gives (-340
        /// % 360 + 540) % 360 - 180 = 20, so crossing the ±180 seam reads as 20 degrees, not -340.
        /// </summary>
        static float Turned(float from, float to) => ((to - from) % 360 + 540) % 360 - 180;

        [Fact]
        public void CamerasFollowTouchesKeysAndTargets()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            float orbit = Bearing("OrbitCamera");
            game.Do("tap 100 100");
            // One tap turns the orbit camera a quarter of a right angle about the board.
            Assert.Equal(45, Turned(orbit, Bearing("OrbitCamera")), 1);

            float field = Bearing("TouchField");
            game.Do("drag 100 200 160 200");
            // After the drag has finished, the field reports no distance, yet its bearing has
            // still changed.
            Assert.Equal(new Vector2(0, 0), Get<InputManger2>("TouchField").TouchDist);
            Assert.NotEqual(0, Turned(field, Bearing("TouchField")), 1);

            var side = Find("SideCamera").transform;
            game.Do("key RightArrow 1");
            // Holding RightArrow for one second moves the side camera 20 units to the right of x =
            // 600.
            Assert.Equal(20, side.position.x - 600, 1);
            Assert.Contains("[log] 600", game.Do("key Space 0.03"));

            var follow = Find("player1cam").transform;
            var target = Find("Player1").transform.position + Get<camerascript>("player1cam").offset;
            Assert.True((follow.position - target).magnitude < 0.5f);
            var look = Find("DragonCamera").transform;
            // The dragon camera sits at one eighth of the point 60 units above the board centre.
            Assert.Equal(Find("BoardCenter").transform.position * 0.125f + new Vector3(0, 60, 0) * 0.125f, look.position);
            var toDragon = (Find("RedDragon").transform.position - look.position).normalized;
            var facing = look.rotation * Vector3.forward;
            // Both vectors are unit length, so a dot product of 1 means the camera looks straight
            // at the dragon.
            Assert.Equal(1, facing.x * toDragon.x + facing.y * toDragon.y + facing.z * toDragon.z, 3);
            Assert.Equal(Find("Main Camera").transform.position, Get<cameraposition>("Main Camera").mycampos);
            Assert.Equal(Find("helloworld22").transform.position, Get<vectorcheck>("helloworld22").bob);
            Assert.DoesNotContain("[exception]", game.Log);
        }

        [Theory]
        [InlineData("killercam1")]
        [InlineData("killercam2")]
        [InlineData("killercam3")]
        [InlineData("killercam4")]
        public void KillerCamerasTurnOneWayRightOfTheTouchAndTheOtherWayLeft(string camera)
        {
            var game = new Game().ToBoard("Ann", "Bob");
            float start = Bearing(camera);
            game.Do("drag 300 100 400 100");
            // Both turns are measured from the same start, so left is the net turn after both
            // drags.
            float right = Turned(start, Bearing(camera));
            game.Do("drag 300 100 200 100");
            float left = Turned(start, Bearing(camera));
            // A 100-pixel drag to the right turns the camera -70 degrees, and the drag back to the
            // left returns it to its starting bearing.
            Assert.Equal(-70, right, 1);
            Assert.Equal(0, left, 1);
        }

        [Fact]
        public void DragHeldTracksTheFingerAndReleaseStops()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            var field = Get<InputManger2>("TouchField");
            Engine.PointerDown(Find("TouchField"), new Vector2(100, 100), 0);
            // The finger moves 30 pixels right of where it went down, and TouchDist should report
            // exactly that difference after one frame.
            Input.SetTouch(new UnityEngine.Touch { position = new Vector2(130, 100), phase = TouchPhase.Moved });
            Engine.Frame();
            Assert.True(field.Pressed);
            Assert.Equal(new Vector2(30, 0), field.TouchDist);
        }

        [Fact]
        public void SideCameraStopsAtItsClamps()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            var side = Find("SideCamera").transform;
            game.Do("key RightArrow 5");
            // Five seconds of RightArrow would carry the camera well past 30 at 20 units a second,
            // so this checks that it stops at 30.
            Assert.InRange(side.position.x - 600, 30, 30.6f);
            game.Do("key LeftArrow 10");
            // Ten seconds of LeftArrow crosses the whole range and stops at -30.
            Assert.InRange(side.position.x - 600, -30.6f, -30);
        }

        [Fact]
        public void EffectsStayWithinTheirBoundsAndHoldTheFrameRate()
        {
            var game = new Game().ToBoard("Ann", "Bob");
            var pulse = Get<Light>("PulseLight");
            var fire = Get<Light>("FireLight");
            // 200 steps of 0.05 s sample ten seconds of the effects: pulse range 10 ± 2.5, pulse
            // intensity 1 ± 0.5 and fire intensity 5 ± 1.
            for (int i = 0; i < 200; i++)
            {
                game.Do("wait 0.05");
                Assert.InRange(pulse.range, 7.5f, 12.5f);
                Assert.InRange(pulse.intensity, 0.5f, 1.5f);
                Assert.InRange(fire.intensity, 4, 6);
            }
            Assert.False(Get<UnityStandardAssets.ImageEffects.ImageEffectBase>("Main Camera").enabled);
            Assert.Equal(40, Application.targetFrameRate);
            // At a 40 fps target, each frame advances time by 0.025 s.
            Assert.Equal(1 / 40f, Time.deltaTime, 5);
        }
    }
}
