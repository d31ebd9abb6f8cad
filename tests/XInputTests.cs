/*
 * Tests the XInput wrapper against fake pads: each pad is a one-line text file in a temporary
 * folder, which the constructor publishes through the XINPUT_PADS environment variable. Tests
 * write pad lines with Pad, call the static API, and check the filtered values, directions,
 * vibration file and text dump. The wrapper's filter switches and thresholds are static and shared
 * by every call, so Dispose puts them back to the defaults after each test before deleting the
 * folder.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using XInputWrapper;
using static XInputWrapper.XInput;

namespace Tests
{
    // One class, so that xunit runs these one at a time: the filter settings and the pads folder
    // are shared by every call. Each test gets an empty pads folder and the default settings.
    public class XInputTests : IDisposable
    {
        /// <summary>
        /// Writes into the native process environment, where C getenv sees it; on Unix,
        /// Environment.SetEnvironmentVariable only changes .NET's own copy.
        /// </summary>
        [DllImport("libc", EntryPoint = "setenv")]
        private static extern int SetNativeEnvironment(string name, string value, int overwrite);

        /// <summary>
        /// xunit builds a new instance for each test, so every test gets its own fresh, empty
        /// folder.
        /// </summary>
        private readonly string pads = Directory.CreateTempSubdirectory("xinput").FullName;

        public XInputTests()
        {
            // Overwrite is 1 so the previous test's folder path is replaced.
            SetNativeEnvironment("XINPUT_PADS", pads, 1);
        }

        public void Dispose()
        {
            // These settings are static, so a test that changes them would otherwise leak into the
            // tests that run after it.
            DeadZoneThumb = true;
            TriggerThreshold = true;
            EightDirsJoy = true;
            TRIGGER_THRESHOLD = constGAMEPAD_TRIGGER_THRESHOLD;
            LEFT_THUMB_DEADZONE = constGAMEPAD_LEFT_THUMB_DEADZONE;
            RIGHT_THUMB_DEADZONE = constGAMEPAD_RIGHT_THUMB_DEADZONE;
            Directory.Delete(pads, true);
        }

        // packet buttons leftTrigger rightTrigger leftX leftY rightX rightY headset [caps]
        private void Pad(int index, string line)
        {
            // The file for pad index 2 is "pad2". The trailing newline ends the line.
            File.WriteAllText(Path.Combine(pads, "pad" + index), line + "\n");
        }

        [Fact]
        public void X1_RuntimeIsDetected()
        {
            Assert.True(IsXInputDllAvailable());
        }

        [Fact]
        public void X2_PadsAreDetectedAndCountedWhateverTheirIndices()
        {
            // Pads are added only after this check, so the count starts at zero in the fresh
            // folder.
            Assert.Equal(0, NumberOfControllersAvailable());
            Pad(0, "1 0 0 0 0 0 0 0 0");
            Pad(2, "1 0 0 0 0 0 0 0 0");
            Assert.True(IsControllerAvailable(0));
            Assert.False(IsControllerAvailable(1));
            Assert.True(IsControllerAvailable(2));
            // Index 1 is a gap, yet the count is 2, so counting does not stop at the first missing
            // index.
            Assert.Equal(2, NumberOfControllersAvailable());
        }

        [Fact]
        public void X3_GetStateReadsAPad()
        {
            // 0x1001 sets both 0x1000 (A) and 0x0001 (up). At the defaults, trigger 100 is above
            // the threshold of 30, and the stick values of 20000 are outside the dead zones, so
            // all of them pass through unchanged.
            Pad(1, "42 0x1001 200 100 -20000 0 0 20000 0");
            GamePadState state = GetState(1);
            Assert.Equal(42u, state.PacketNumber);
            Assert.True(state.UpButton);
            Assert.True(state.AButton);
            Assert.False(state.BButton);
            Assert.True(state.LeftTriggered);
            Assert.Equal(200, state.LeftTrigger);
            Assert.Equal(100, state.RightTrigger);
            Assert.Equal(-20000, state.LeftThumbX);
            Assert.Equal(JoystickDir.Left, state.LeftThumbDir);
            // A stick fully left reads 360 degrees, not 0.
            Assert.Equal(360, state.LeftThumbDeg);
            Assert.Equal(20000, state.RightThumbY);
            Assert.Equal(JoystickDir.Up, state.RightThumbDir);
        }

        [Fact]
        public void X3_AnAbsentPadThrows()
        {
            Pad(0, "1 0 0 0 0 0 0 0 0");
            Exception e = Assert.Throws<Exception>(() => GetState(3));
            // The failure is a plain Exception whose message names the error code.
            Assert.Equal("ERROR_DEVICE_NOT_CONNECTED", e.Message);
        }

        [Fact]
        public void X4_TunedFiltersApplyToEveryLaterRead()
        {
            // Both triggers and both X axes are changed or kept by the tuned limits below: 90 <
            // 100 becomes 0, 120 stays, and left X 9000 < 10000 becomes 0. Right X 9000 stays
            // because the right dead zone is still the default 8689.
            Pad(0, "1 0 90 120 9000 0 9000 0 0");
            TRIGGER_THRESHOLD = 100;
            LEFT_THUMB_DEADZONE = 10000;
            GamePadState state = GetState(0);
            Assert.Equal(0, state.LeftTrigger);
            Assert.Equal(120, state.RightTrigger);
            Assert.Equal(0, state.LeftThumbX);
            Assert.Equal(9000, state.RightThumbX);

            RIGHT_THUMB_DEADZONE = 10000;
            // With four directions, (20000, 15000) takes the larger axis, x, so the stick reads
            // Right rather than UpRight.
            EightDirsJoy = false;
            Pad(0, "1 0 0 0 20000 15000 9000 0 0");
            state = GetState(0);
            Assert.Equal(0, state.RightThumbX);
            Assert.Equal(JoystickDir.Right, state.LeftThumbDir);
        }

        [Fact]
        public void X5_StickPositionIsClassified()
        {
            double degrees;
            Assert.Equal(JoystickDir.UpRight, GetJoystickDir(1000, 1000, true, out degrees));
            // Along with Left = 360 and the Right sector centred on 180, UpRight at 225 places Up
            // at 270.
            Assert.Equal(225, degrees, 6);
        }

        [Fact]
        public void X6_RumbleReachesThePad()
        {
            Pad(2, "1 0 0 0 0 0 0 0 0");
            SetVibration(2, 1000, 65535);
            // The two motor speeds are written as "left right" to "pad<index>.vibration".
            Assert.Equal("1000 65535", File.ReadAllText(Path.Combine(pads, "pad2.vibration")).Trim());
        }

        [Fact]
        public void X7_HeadsetIsDetected()
        {
            Pad(0, "1 0 0 0 0 0 0 0 1");
            Pad(1, "1 0 0 0 0 0 0 0 0");
            // Pad 2 has headset 0, but its optional capabilities field still makes it
            // voice-capable.
            Pad(2, "1 0 0 0 0 0 0 0 1 0x0003");
            Assert.True(IsVoiceCapabile(0));
            Assert.True(IsVoiceCapabile(2));
            Assert.True(IsVoiceAvailable(0));
            Assert.False(IsVoiceCapabile(1));
            Assert.False(IsVoiceAvailable(1));
        }

        [Fact]
        public void X8_StateIsReadable()
        {
            Pad(0, "9 0x2000 255 0 0 0 0 0 0");
            string text = GetState(0).ToString();
            // The dump is one "name value" pair per line, each ending in CRLF, with booleans
            // printed as True or False.
            Assert.StartsWith("packet 9\r\nup False\r\n", text);
            Assert.Contains("\r\nb True\r\n", text);
            Assert.Contains("\r\nleftTrigger 255\r\n", text);
            Assert.EndsWith("leftThumbDir Center\r\nrightThumbDir Center\r\n", text);
        }

        [Fact]
        public void EachButtonBitIsReportedByItsOwnFlagAnd0x0400And0x0800AreNot()
        {
            var flags = new (ushort bit, Func<GamePadState, bool> read)[]
            {
                (0x0001, s => s.UpButton), (0x0002, s => s.DownButton), (0x0004, s => s.LeftButton),
                (0x0008, s => s.RightButton), (0x0010, s => s.StartButton), (0x0020, s => s.BackButton),
                (0x0040, s => s.LeftThumbButton), (0x0080, s => s.RightThumbButton),
                (0x0100, s => s.LeftShoulderButton), (0x0200, s => s.RightShoulderButton),
                (0x1000, s => s.AButton), (0x2000, s => s.BButton), (0x4000, s => s.XButton), (0x8000, s => s.YButton),
            };
            // Each bit is put on its own and every flag is checked. Exactly one must be true, so
            // no two flags share a bit.
            foreach (var (bit, _) in flags)
            {
                // The bit is written in decimal here, while other lines use 0x hex, so the pad
                // line accepts both forms.
                Pad(0, "1 " + bit + " 0 0 0 0 0 0 0");
                GamePadState state = GetState(0);
                foreach (var (other, read) in flags)
                {
                    Assert.Equal(other == bit, read(state));
                }
            }
            // 0x0C00 is 0x0400 | 0x0800, and no flag reports either bit.
            Pad(0, "1 0x0C00 0 0 0 0 0 0 0");
            GamePadState none = GetState(0);
            Assert.All(flags, f => Assert.False(f.read(none)));
        }

        [Fact]
        public void TriggerBelowTheThresholdBecomesZeroAndNotTriggered()
        {
            // The default threshold is 30 and is inclusive: 29 becomes 0 and not triggered, while
            // 30 is kept and triggered.
            Pad(0, "1 0 29 30 0 0 0 0 0");
            GamePadState state = GetState(0);
            Assert.Equal(0, state.LeftTrigger);
            Assert.False(state.LeftTriggered);
            Assert.Equal(30, state.RightTrigger);
            Assert.True(state.RightTriggered);
            Pad(0, "1 0 30 29 0 0 0 0 0");
            state = GetState(0);
            Assert.Equal(30, state.LeftTrigger);
            Assert.True(state.LeftTriggered);
            Assert.Equal(0, state.RightTrigger);
            Assert.False(state.RightTriggered);
        }

        [Fact]
        public void DeadZoneIsSquareAndDirectionsComeFromTheFilteredValues()
        {
            // Left (5000, -7000) lies within the left zone on both axes, so it is zeroed, and its
            // direction and degrees come from (0, 0).
            Pad(0, "1 0 0 0 5000 -7000 5000 8000 0");
            GamePadState state = GetState(0);
            Assert.Equal(0, state.LeftThumbX);
            Assert.Equal(0, state.LeftThumbY);
            Assert.Equal(JoystickDir.Center, state.LeftThumbDir);
            Assert.Equal(0, state.LeftThumbDeg);
            // 8000 is outside the left dead zone but inside the right one (8689)
            Assert.Equal(0, state.RightThumbY);

            // The zone is square, not per axis: x 5000 alone would be inside, but it is kept
            // because y 8000 is outside. Right X of -8689 equals the zone and is kept, so the edge
            // counts as outside.
            Pad(0, "1 0 0 0 5000 8000 -8689 0 0");
            state = GetState(0);
            Assert.Equal(5000, state.LeftThumbX);
            Assert.Equal(8000, state.LeftThumbY);
            Assert.Equal(JoystickDir.UpRight, state.LeftThumbDir);
            Assert.Equal(-8689, state.RightThumbX);
            Assert.Equal(JoystickDir.Left, state.RightThumbDir);
        }

        [Fact]
        public void FiltersSwitchedOffPassRawValues()
        {
            DeadZoneThumb = false;
            TriggerThreshold = false;
            // With both filters off, even trigger 5 counts as triggered, and a stick value of 1
            // still gives a direction.
            Pad(0, "1 0 5 29 100 -100 1 0 0");
            GamePadState state = GetState(0);
            Assert.Equal(5, state.LeftTrigger);
            Assert.True(state.LeftTriggered);
            Assert.Equal(29, state.RightTrigger);
            Assert.Equal(100, state.LeftThumbX);
            Assert.Equal(-100, state.LeftThumbY);
            Assert.Equal(JoystickDir.DownRight, state.LeftThumbDir);
            Assert.Equal(JoystickDir.Right, state.RightThumbDir);
        }

        [Fact]
        public void EightWaySectorsAndFourWayDominantAxis()
        {
            double degrees;
            var eight = new (short x, short y, JoystickDir dir)[]
            {
                (0, 0, JoystickDir.Center), (-1000, 0, JoystickDir.Left), (-1000, -1000, JoystickDir.DownLeft),
                (0, -1000, JoystickDir.Down), (1000, -1000, JoystickDir.DownRight), (1000, 0, JoystickDir.Right),
                (0, 1000, JoystickDir.Up), (-1000, 1000, JoystickDir.UpLeft),
                // just inside each side of the Right sector's edges at 157.5 and 202.5 degrees
                (1000, -413, JoystickDir.Right), (1000, -415, JoystickDir.DownRight),
                (1000, 413, JoystickDir.Right), (1000, 415, JoystickDir.UpRight),
            };
            foreach (var (x, y, dir) in eight)
            {
                Assert.Equal(dir, GetJoystickDir(x, y, true, out degrees));
            }
            GetJoystickDir(0, 0, true, out degrees);
            // At centre the reported angle is 0.
            Assert.Equal(0, degrees);

            var four = new (short x, short y, JoystickDir dir)[]
            {
                (0, 0, JoystickDir.Center), (100, 101, JoystickDir.Up), (100, -101, JoystickDir.Down),
                (-100, 100, JoystickDir.Left), (100, 100, JoystickDir.Right), (-32768, 32767, JoystickDir.Left),
            };
            foreach (var (x, y, dir) in four)
            {
                Assert.Equal(dir, GetJoystickDir(x, y, false, out degrees));
            }
        }
    }
}
