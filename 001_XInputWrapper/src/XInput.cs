/*
 * Wraps native XInput gamepad functions, bound by P/Invoke to xinput9_1_0.dll, and turns the raw
 * controller data into a friendlier snapshot. GetState reads the native STATE struct and decodes
 * the wButtons bits into booleans. It then applies an optional trigger threshold and thumbstick
 * dead zone, and derives a direction and angle for each stick through GetJoystickDir, returning a
 * new GamePadState. The static settings for the switches, thresholds and eight-direction mode are
 * shared by the whole process and read on every GetState call, so they apply to all controllers
 * alike. Other helpers query capabilities, count connected slots 0-3, check voice support and set
 * motor speeds; the native calls report success as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace XInputWrapper
{
	/// <summary>
	/// Every member shown here is static, so callers use the class without creating it; the nested
	/// GamePadState is the only type that gets instances, and GetState is what creates them.
	/// </summary>
	public class XInput
	{
		// number of players, max 4
        public const int constMaxNumberOfControllers = 4;
        // min 16-bit thumb range
        public const short constMinThumbRange = -32768;
        // max 16-bit thumb range
        public const short constMaxThumbRange = 32767;
        // trigger threshold
        public const uint constGAMEPAD_TRIGGER_THRESHOLD = 30;
        // left thumb dead zone threshold
		public const uint constGAMEPAD_LEFT_THUMB_DEADZONE = 7849;
        // right thumb dead zone threshold
        public const uint constGAMEPAD_RIGHT_THUMB_DEADZONE = 8689;
        // min 8-bit full trigger range
        public const byte constMinTrigger = 0;
        // max 8-bit full trigger range
        public const byte constMaxTrigger = 255;
        // min 16-bit full motor speed range
        public const ushort constMinEngineSpeed = 0;
        // max 16-bit full motor speed range
        public const ushort constMaxEngineSpeed = 65535;
        // controller flags
        public const uint constFLAG_GAMEPAD = 0x00000001;
        // controller type
        public const uint constDEVTYPE_GAMEPAD = 0x01;
        // controller subtype
        public const uint constDEVSUBTYPE_GAMEPAD = 0x01;
        // controller capabilities
        public const uint constCAPS_VOICE_SUPPORTED = 0x0004;

		/// <summary>
		/// Each value is one bit of the native wButtons word, and GetState tests every bit with its
		/// own mask, so several can be held at once: wButtons 0x1010 means A and Start together.
		/// </summary>
		[Flags]
		public enum GamePadButtons : ushort
		{
			Up = 0x0001,
			Down = 0x0002,
			Left = 0x0004,
			Right = 0x0008,
			Start = 0x0010,				// (briefcase)
			Back = 0x0020,				// (two small squares)
			LeftThumb = 0x0040,
			RightThumb = 0x0080,
			LeftShoulder = 0x0100,
			RightShouler = 0x0200,
			A = 0x1000,
			B = 0x2000,
			X = 0x4000,
            Y = 0x8000
		}

		/// <summary>
		/// The sequential layout makes the fields marshal in declaration order, so the packet
		/// number comes first and the gamepad data follows, as the native call writes them; XInput
		/// leaves the packet number unchanged while the controller state stays the same.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct STATE
		{
			public uint	dwPacketNumber;
			public GAMEPAD Gamepad;
		}

		/// <summary>
		/// Filled by SetVibration and passed by ref to the native set-state call; each motor takes
		/// 0 (off) up to 65535 (full speed).
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct VIBRATION
		{
			public ushort wLeftMotorSpeed;
			public ushort wRightMotorSpeed;
		}

		/// <summary>
		/// Field order and widths must stay exactly as declared (one ushort, two bytes, four
		/// shorts, 12 bytes in all), because the marshaler copies the native block by position.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct GAMEPAD
		{
			public ushort wButtons;
			public byte bLeftTrigger;
			public byte bRightTrigger;
			public short sThumbLX;
			public short sThumbLY;
			public short sThumbRX;
			public short sThumbRY;        
		}

        /// <summary>
        /// Embeds a GAMEPAD and a VIBRATION after the type bytes and flags; of these fields,
        /// IsVoiceCapabile reads only Flags.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CAPABILITIES
        {
            public byte Type;
            public byte SubType;
            public ushort Flags;
            public GAMEPAD Gamepad;
            public VIBRATION Vibration;                
        }

        /// <summary>
        /// GetJoystickDir returns Center only when both stick components are exactly zero, which
        /// with the dead zone on also covers a stick resting near its middle.
        /// </summary>
        public enum JoystickDir
        {
            Center      = 0,
            Up          = 1,
            Down        = 2,
            Left        = 3,
            Right       = 4,
            UpLeft      = 5,
            UpRight     = 6,
            DownLeft    = 7,
            DownRight   = 8
        }

        /// <summary>
        /// Read by GetState on each call; when false, the raw thumb values pass straight through to
        /// the snapshot and to direction finding.
        /// </summary>
        private static bool deadZoneThumb = true;
        // whether thumb positions inside the dead zone are zeroed
        public static bool DeadZoneThumb
        {
            get { return deadZoneThumb; }
            set { deadZoneThumb = value; }
        }
        
        // whether trigger values below the threshold are zeroed
        private static bool triggerThreshold = true;
        
        /// <summary>
        /// Checked on each GetState call; when false, any nonzero trigger reading sets
        /// LeftTriggered or RightTriggered.
        /// </summary>
        public static bool TriggerThreshold
        {
            get { return triggerThreshold; }
            set { triggerThreshold = value; }
        }

        /// <summary>
        /// GetState passes this to GetJoystickDir: true picks eight 45-degree sectors, false picks
        /// only the dominant axis.
        /// </summary>
        private static bool eightDirsJoy = true;
        public static bool EightDirsJoy
        {
            get { return eightDirsJoy; }
            set { eightDirsJoy = value; }
        }

        /// <summary>
        /// Starts at the constant default and may be changed at run time. The byte trigger reading
        /// is compared against this uint, so a value above 255 zeroes every reading.
        /// </summary>
        private static uint GAMEPAD_TRIGGER_THRESHOLD = constGAMEPAD_TRIGGER_THRESHOLD;
        public static uint TRIGGER_THRESHOLD
        {
            get { return GAMEPAD_TRIGGER_THRESHOLD; }
            set { GAMEPAD_TRIGGER_THRESHOLD = value;}
        }

        /// <summary>
        /// Compared per axis with strict bounds on both sides. Setting it to 0 turns the dead zone
        /// off, because no axis value can be both below 0 and above 0.
        /// </summary>
        private static uint GAMEPAD_LEFT_THUMB_DEADZONE = constGAMEPAD_LEFT_THUMB_DEADZONE;

        public static uint LEFT_THUMB_DEADZONE
        {
            get { return GAMEPAD_LEFT_THUMB_DEADZONE; }
            set { GAMEPAD_LEFT_THUMB_DEADZONE = value; }
        }



        /// <summary>
        /// Kept apart from the left value so each stick can be tuned on its own.
        /// </summary>
        private static uint GAMEPAD_RIGHT_THUMB_DEADZONE = constGAMEPAD_RIGHT_THUMB_DEADZONE;

        public static uint RIGHT_THUMB_DEADZONE
        {
            get { return GAMEPAD_RIGHT_THUMB_DEADZONE; }
            set { GAMEPAD_RIGHT_THUMB_DEADZONE = value; }
        }

        // PInvokes : direct calls into the external dlls
		[DllImport("xinput9_1_0.dll", EntryPoint = "XInputGetCapabilities", SetLastError = true)]
        public static extern uint pInvokeGetCapabilities(uint dwUserIndex,
														// controller id
														uint dwFlags,
														// input flags
														out CAPABILITIES pCapabilities);
														// controller capabilities

        [DllImport("xinput9_1_0.dll", EntryPoint = "XInputGetState", SetLastError = true)]
        public static extern uint pInvokeGetState(uint dwUserIndex,
                                                    // id of controller
                                                    out STATE pState);
                                                    // controller state

        [DllImport("xinput9_1_0.dll", EntryPoint = "XInputSetState", SetLastError = true)]
        public static extern uint pInvokeSetState(uint dwUserIndex,
                                                    // id of controller
                                                    ref VIBRATION pVibration);
                                                    // vibration state

        [DllImport("xinput9_1_0.dll", EntryPoint = "XInputGetDSoundAudioDeviceGuids", SetLastError = true)]
        public static extern uint pInvokeGetDSoundAudioDeviceGuids(uint dwUserIndex,
                                                                   // id of controller
                                                                   out Guid pDSoundRenderGuid,
                                                                   // device for listen
                                                                   out Guid pDSoundCaptureGuid);
                                                                   // device for voice transfer

        public class GamePadState
        {
            /// <summary>
            /// The fields are internal so that only GetState, inside this assembly, fills them;
            /// code outside reads them through getter-only properties, so a snapshot it holds can't
            /// be changed.
            /// </summary>
            internal uint packetNumber = 0;
            internal bool leftTriggered = false;
            internal bool rightTriggered = false;
            internal byte leftTrigger = 0;
            internal byte rightTrigger = 0;
            
            internal short leftThumbX = 0;
            internal short leftThumbY = 0;
            internal short rightThumbX = 0;
            internal short rightThumbY = 0;
            
            internal bool upButton = false;
            internal bool downButton = false;
            internal bool leftButton = false;
            internal bool rightButton = false;
            internal bool startButton = false;
            internal bool backButton = false;
            internal bool leftThumbButton = false;
            internal bool rightThumbButton = false;
            internal bool leftShoulderButton = false;
            internal bool rightShoulderButton = false;
            internal bool aButton = false;
            internal bool bButton = false;
            /// <summary>
            /// These two have no initializer, but bool fields default to false anyway, the same as
            /// the buttons above.
            /// </summary>
            internal bool xButton;
            internal bool yButton;

            // joystick
            internal JoystickDir leftThumbDir = JoystickDir.Center;
            /// <summary>
            /// The defaults match what GetJoystickDir yields for a centered stick: Center and 0
            /// degrees.
            /// </summary>
            internal JoystickDir rightThumbDir = JoystickDir.Center;
            internal double leftThumbDeg = 0;
            internal double rightThumbDeg = 0;

            // properties indicating status of trigger buttons
            public uint PacketNumber
            {
                // Comparing this with the packet number of an earlier snapshot shows whether the
                // controller reported any change between the two polls.
                get { return packetNumber; }
            }

            /// <summary>
            /// True when the trigger value is nonzero after the optional threshold has been
            /// applied, so it always agrees with LeftTrigger being above 0.
            /// </summary>
            public bool LeftTriggered
            {
                get { return leftTriggered; }
            }

            public bool RightTriggered
            {
                get { return rightTriggered; }
            }
			/// <summary>
			/// A byte from 0 to 255, read after thresholding; a reading below the threshold shows
			/// here as 0, not as the raw value.
			/// </summary>
			public byte LeftTrigger
			{
				get { return leftTrigger; }
			}
			public byte RightTrigger
			{
				get { return rightTrigger; }
			}
            // properties indicating status of thumb buttons
            public short LeftThumbX
            {
                // Ranges from -32768 to 32767. Inside the dead zone the X and Y values are zeroed
                // together; outside it the raw value is kept, not rescaled to start at the
                // dead-zone edge.
                get { return leftThumbX; }
            }

            public short LeftThumbY
            {
                get { return leftThumbY; }
            }

            public short RightThumbX
            {
                get { return rightThumbX; }
            }

            public short RightThumbY
            {
                get { return rightThumbY; }
            }

            // properties indicating status of other buttons
            public bool UpButton
            {
                get { return upButton; }
            }

            public bool DownButton
            {
                get { return downButton; }
            }

            public bool LeftButton
            {
                get { return leftButton; }
            }

            public bool RightButton
            {
                get { return rightButton; }
            }

            public bool StartButton
            {
                get { return startButton; }
            }

            public bool BackButton
            {
                get { return backButton; }
            }

            public bool LeftThumbButton
            {
                get { return leftThumbButton; }
            }

            public bool RightThumbButton
            {
                get { return rightThumbButton; }
            }

            public bool LeftShoulderButton
            {
                get { return leftShoulderButton; }
            }

            public bool RightShoulderButton
            {
                get { return rightShoulderButton; }
            }

            public bool AButton
            {
                get { return aButton; }
            }

            public bool BButton
            {
                get { return bButton; }
            }

            public bool XButton
            {
                get { return xButton; }
            }

            public bool YButton
            {
                get { return yButton; }
            }

            // properties indicating direction of joysticks in degrees and 8-directions
            public JoystickDir LeftThumbDir
            {
                get { return leftThumbDir; }
            }

            public JoystickDir RightThumbDir
            {
                get { return rightThumbDir; }
            }

            /// <summary>
            /// Angle in degrees, in (0, 360], where 90 is down, 180 right, 270 up and 360 left; it
            /// is 0 only when the stick is centered.
            /// </summary>
            public double LeftThumbDeg
            {
                get { return leftThumbDeg; }
            }

            public double RightThumbDeg
            {
                get { return rightThumbDeg; }
            }

            // just to make the internal values human-readable
            public override string ToString()
            {
                // The "###" format rounds the degrees to a whole number and prints nothing for 0.
                // For example, 224.6 prints as "225" and a centered stick prints an empty value;
                // the enum fields print their names.
                return "packet " + packetNumber.ToString() + "\r\n" +
                            "up " + upButton.ToString() + "\r\n" +
                            "down " + downButton.ToString() + "\r\n" + 
                            "left " + leftButton.ToString() + "\r\n" +
                            "right " + rightButton.ToString() + "\r\n" +
                            "start " + startButton.ToString() + "\r\n" + 
                            "back " + backButton.ToString() + "\r\n" + 
                            "leftThumb " + leftThumbButton.ToString() + "\r\n" +
                            "rightThumb " + rightThumbButton.ToString() + "\r\n" +
                            "leftShoulder " + leftShoulderButton.ToString() + "\r\n" +
                            "rightShoulder " + rightShoulderButton.ToString() + "\r\n" + 
                            "a " + aButton.ToString() + "\r\n" +
                            "b " + bButton.ToString() + "\r\n" + 
                            "x " + xButton.ToString() + "\r\n" + 
                            "y " + yButton.ToString() + "\r\n" +
                            "leftTriggered " + leftTriggered.ToString() + "\r\n" +
                            "rightTriggered " + rightTriggered.ToString() + "\r\n" +
							"leftTrigger " + leftTrigger.ToString() + "\r\n" +
							"rightTrigger " + rightTrigger.ToString() + "\r\n" +
							"leftThumbX " + leftThumbX.ToString() + "\r\n" +
							"leftThumbY " + leftThumbY.ToString() + "\r\n" +
							"rightThumbX " + rightThumbX.ToString() + "\r\n" +
							"rightThumbY " + rightThumbY.ToString() + "\r\n" +
                            "leftThumbDeg " + leftThumbDeg.ToString("###") + "\r\n" +
                            "rightThumbDeg " + rightThumbDeg.ToString("###") + "\r\n" +
                            "leftThumbDir " + leftThumbDir + "\r\n" +
                            "rightThumbDir " + rightThumbDir + "\r\n";
            }
        }

		/// <summary>
		/// Calls GetCapabilities on slot 0 only to make the DLL load, and ignores the result code,
		/// so this returns true even with no controller plugged in. Only DllNotFoundException maps
		/// to false; any other exception passes to the caller.
		/// </summary>
		public static bool IsXInputDllAvailable()
		{
			bool retVal;
			try
			{
				CAPABILITIES capabilities;
				XInput.pInvokeGetCapabilities(0, constFLAG_GAMEPAD, out capabilities);
				retVal = true;
			}
			catch(DllNotFoundException)
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Any nonzero result code, for example from an empty slot, gives false; the slots used by
		/// NumberOfControllersAvailable are 0 to 3.
		/// </summary>
		public static bool IsControllerAvailable(uint userId)
		{
			CAPABILITIES capabilities;
			uint retVal = XInput.pInvokeGetCapabilities(userId, constFLAG_GAMEPAD, out capabilities);
			if(retVal == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a count, not slot numbers: a single pad in slot 2 gives 1, and the caller still
		/// has to probe IsControllerAvailable to find which slot it is in.
		/// </summary>
		public static int NumberOfControllersAvailable()
		{
			int count = 0;
			for(uint i = 0; i < constMaxNumberOfControllers; ++i)
			{
				if(IsControllerAvailable(i))
				{
					++count;
				}
			}
			return count;
		}

        public static void SetVibration(uint userId, ushort left, ushort right)
        {
            if (left < constMinEngineSpeed) left = constMinEngineSpeed;
            if (right < constMinEngineSpeed) right = constMinEngineSpeed;
            if (left > constMaxEngineSpeed) left = constMaxEngineSpeed;
            if (right > constMaxEngineSpeed) right = constMaxEngineSpeed;
            // Builds a fresh VIBRATION on every call, so both motors are always set together;
            // passing 0 for both speeds stops the vibration.
            VIBRATION vibration = new XInput.VIBRATION();
            vibration.wLeftMotorSpeed = left;
            vibration.wRightMotorSpeed = right;
            XInput.pInvokeSetState(userId, ref vibration);
        }

		/// <summary>
		/// Tests the voice bit (0x0004) of the capability flags. For example, Flags 0x0005 gives
		/// true and Flags 0x0001 gives false.
		/// </summary>
		public static bool IsVoiceCapabile(uint userId)
		{
			CAPABILITIES capabilities;
			pInvokeGetCapabilities(userId, constFLAG_GAMEPAD, out capabilities);
			if((capabilities.Flags & constCAPS_VOICE_SUPPORTED) != 0)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// Asks for the two DirectSound device GUIDs of the pad, one for playback and one for
        /// capture; the result is true only when neither GUID is Guid.Empty.
        /// </summary>
        public static bool IsVoiceAvailable(uint userId)
        {
            Guid dSoundRenderGuid;
            Guid dSoundCaptureGuid;
            pInvokeGetDSoundAudioDeviceGuids(userId, out dSoundRenderGuid, out dSoundCaptureGuid);
            if (dSoundRenderGuid.Equals(Guid.Empty) || dSoundCaptureGuid.Equals(Guid.Empty))
            {
                return false;
            }
            return true;
        }

		/// <summary>
		/// Polls one slot and builds a snapshot in a fixed order: buttons first, then triggers with
		/// the threshold, then thumbs with the dead zone, then the stick directions. Each later
		/// step reads the adjusted local copy of the native state.
		/// </summary>
		public static GamePadState GetState(uint userId)
		{
			STATE state;
			uint retVal = XInput.pInvokeGetState(userId, out state);
			// Any nonzero status throws a plain Exception carrying this message text, so callers
			// have to catch Exception; calling IsControllerAvailable first avoids the throw in the
			// usual case.
			if(retVal != 0)
			{
				throw new Exception("ERROR_DEVICE_NOT_CONNECTED");
            }
            // A new object is made on every call, so earlier snapshots stay unchanged and can be
            // compared with this one.
            GamePadState newState = new GamePadState();
			newState.packetNumber = state.dwPacketNumber;
			// Each button is tested with its own mask and left false otherwise, so the result does
			// not depend on the order of these tests.
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Up)) != 0)
			{
				newState.upButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Down)) != 0)
			{
				newState.downButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Left)) != 0)
			{
				newState.leftButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Right)) != 0)
			{
				newState.rightButton = true;
			}
            if ((state.Gamepad.wButtons & ((ushort)GamePadButtons.Start)) != 0)
			{
				newState.startButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Back)) != 0)
			{
				newState.backButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.LeftThumb)) != 0)
			{
				newState.leftThumbButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.RightThumb)) != 0)
			{
				newState.rightThumbButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.LeftShoulder)) != 0)
			{
				newState.leftShoulderButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.RightShouler)) != 0)
			{
				newState.rightShoulderButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.A)) != 0)
			{
				newState.aButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.B)) != 0)
			{
				newState.bButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.X)) != 0)
			{
				newState.xButton = true;
			}
			if((state.Gamepad.wButtons & ((ushort)GamePadButtons.Y)) != 0)
			{
				newState.yButton = true;
			}


            // The threshold is applied to the local copy before the triggered flags are derived,
            // so flags and values agree. With the default of 30, a raw 29 becomes 0 and is not
            // triggered, while a raw 30 is kept and counts as triggered.
            if (XInput.triggerThreshold)
            {
                if (state.Gamepad.bLeftTrigger < XInput.GAMEPAD_TRIGGER_THRESHOLD)
                {
                    state.Gamepad.bLeftTrigger = 0;
                }

                if (state.Gamepad.bRightTrigger < XInput.GAMEPAD_TRIGGER_THRESHOLD)
                {
                    state.Gamepad.bRightTrigger = 0;
                }
            }

			if(state.Gamepad.bLeftTrigger > 0)
			{
				newState.leftTriggered = true;
			}

			if(state.Gamepad.bRightTrigger > 0)
			{
				newState.rightTriggered = true;
			}

			newState.leftTrigger = state.Gamepad.bLeftTrigger;
			newState.rightTrigger = state.Gamepad.bRightTrigger;

            // The dead zone is square, not round: both axes must lie strictly inside it before
            // both are zeroed. With the left value 7849, (5000, -3000) becomes (0, 0), but (8000,
            // 100) is kept exactly as read, including the small Y.
            if (deadZoneThumb)
            {
                if (  state.Gamepad.sThumbLX < XInput.GAMEPAD_LEFT_THUMB_DEADZONE
                       && state.Gamepad.sThumbLX > -XInput.GAMEPAD_LEFT_THUMB_DEADZONE
                       && state.Gamepad.sThumbLY < XInput.GAMEPAD_LEFT_THUMB_DEADZONE
                       && state.Gamepad.sThumbLY > -XInput.GAMEPAD_LEFT_THUMB_DEADZONE)
                {
                    state.Gamepad.sThumbLX = 0;
                    state.Gamepad.sThumbLY = 0;
                }
                if (  state.Gamepad.sThumbRX < XInput.GAMEPAD_RIGHT_THUMB_DEADZONE
                       && state.Gamepad.sThumbRX > -XInput.GAMEPAD_RIGHT_THUMB_DEADZONE
                       && state.Gamepad.sThumbRY < XInput.GAMEPAD_RIGHT_THUMB_DEADZONE
                       && state.Gamepad.sThumbRY > -XInput.GAMEPAD_RIGHT_THUMB_DEADZONE)
                {
                    state.Gamepad.sThumbRX = 0;
                    state.Gamepad.sThumbRY = 0;
                }
            }
			// The values are copied only after the dead zone step, so the snapshot shows the
			// zeroed values rather than the raw ones.
			newState.leftThumbX = state.Gamepad.sThumbLX;
			newState.leftThumbY = state.Gamepad.sThumbLY;
			newState.rightThumbX = state.Gamepad.sThumbRX;
			newState.rightThumbY = state.Gamepad.sThumbRY;

            // Directions come from the dead-zoned values, so a stick resting inside the dead zone
            // reports Center and 0 degrees; with the dead zone off, slight drift still yields a
            // direction.
            double degrees;
            newState.leftThumbDir = GetJoystickDir(state.Gamepad.sThumbLX, state.Gamepad.sThumbLY, eightDirsJoy, out degrees);
            newState.leftThumbDeg = degrees;
            newState.rightThumbDir = GetJoystickDir(state.Gamepad.sThumbRX, state.Gamepad.sThumbRY, eightDirsJoy, out degrees);
            newState.rightThumbDeg = degrees;
			return newState;
		}

		/// <summary>
		/// given an (x,y) value this method will calculate the closest joystick direction based on that
		/// if you want a "sensitive" 8-dir joystick then pass true to eightDirs or fewer dirs otherwise
		/// in that case its only a 4-dir joystick.
		/// </summary>
		/// <param name="x">x-axis component of joystick position</param>
		/// <param name="y">y-axis component of joystick position</param>
		/// <param name="eightDirs">make this function return 4 or 8 directions</param>
		/// <returns>JoystickDir representing direction of joystick</returns>
        public static JoystickDir GetJoystickDir(short x, short y, bool eightDirs, out double degrees)
		{
			// stays zero for a centered joystick, otherwise it ends up in [0, 360]
			degrees = 0;
			// set it to centered
			JoystickDir result = JoystickDir.Center;
            // if both components are zero then, return zero degrees and center
            if (x == 0 && y == 0)
            {
                // This early return is needed because Atan2(0, 0) gives 0, which the shift below
                // would turn into 180 degrees and so Right.
                return result;
            }
            // Atan2 takes y first and returns -180 to 180 degrees. For example, (x=32767, y=0)
            // gives 0 and then 180 (Right), (0, 32767) gives 90 and then 270 (Up), and (-32768, 0)
            // gives 180 and then 360 (Left).
            double rads = Math.Atan2(y, x);
            degrees = rads * (180.0 / Math.PI);
            // current range is from -180 to 180, shift it to 0 to 360
            // so that 0, 90, 180 and 270 represent
            // left, down, right, and up
            degrees = degrees + 180;
            // Eight 45-degree sectors, each centered on a multiple of 45; Left wraps around both
            // ends of the range. For example, (10000, 10000) gives 45 + 180 = 225, which is
            // UpRight, and (-10000, -10000) gives -135 + 180 = 45, which is DownLeft.
            if (eightDirs)
            {
                if (degrees >= 337.5 || degrees < 22.5)
                {
                    result = JoystickDir.Left;
                }
                else if (degrees >= 22.5 && degrees < 67.5)
                {
                    result = JoystickDir.DownLeft;
                }
                else if (degrees >= 67.5 && degrees < 112.5)
                {
                    result = JoystickDir.Down;
                }
                else if (degrees >= 112.5 && degrees < 157.5)
                {
                    result = JoystickDir.DownRight;
                }
                else if (degrees >= 157.5 && degrees < 202.5)
                {
                    result = JoystickDir.Right;
                }
                else if (degrees >= 202.5 && degrees < 247.5)
                {
                    result = JoystickDir.UpRight;
                }
                else if (degrees >= 247.5 && degrees < 292.5)
                {
                    result = JoystickDir.Up;
                }                
                else if (degrees >= 292.5 && degrees < 337.5)
                {
                    result = JoystickDir.UpLeft;
                }
            }
            else
            {
                // only four dirs, Left,Right, Up, Down
                // check for highest component
                int xa = Math.Abs((int)x);
                // The casts to int matter: Math.Abs on a short of -32768 throws OverflowException,
                // because 32768 does not fit in a short.
                int ya = Math.Abs((int)y);
                // The strict comparison sends ties to the horizontal axis: (5, -5) gives Right and
                // (-5, 5) gives Left.
                if (ya > xa)
                {
                    if (y > 0)
                    {
                        result = JoystickDir.Up;
                    }
                    else
                        result = JoystickDir.Down;
                }
                else if (x < 0)
                    result = JoystickDir.Left;
                else
                    result = JoystickDir.Right;
            }
            // In four-direction mode the degrees output still holds the full angle computed above,
            // not an angle snapped to the chosen direction.
            return result;
		}
	}
}
