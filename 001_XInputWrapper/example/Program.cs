/*
 * Reports XInput availability and the pad count, then for each connected pad prints one state
 * reading and its voice flags and sets its rumble from its triggers.
 */
using System;
using XInputWrapper;

namespace XInputExample
{
    public class Program
    {
        // Reads every connected pad once and sets its rumble from its triggers.
        public static void Main()
        {
            Console.WriteLine("XInput available " + XInput.IsXInputDllAvailable());
            Console.WriteLine("controllers " + XInput.NumberOfControllersAvailable());
            for (uint i = 0; i < XInput.constMaxNumberOfControllers; ++i)
            {
                if (!XInput.IsControllerAvailable(i))
                {
                    continue;
                }
                XInput.GamePadState state = XInput.GetState(i);
                Console.Write("controller " + i + "\r\n" + state.ToString());
                Console.WriteLine("voiceCapable " + XInput.IsVoiceCapabile(i) + "\r\nvoiceAvailable " + XInput.IsVoiceAvailable(i));
                // A trigger reading of 255 gives 255 × 257 = 65535, the top of the ushort range,
                // and 0 gives 0, so rumble follows trigger travel.
                XInput.SetVibration(i, (ushort)(state.LeftTrigger * 257), (ushort)(state.RightTrigger * 257));
            }
        }
    }
}
