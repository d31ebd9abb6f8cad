/*
 * Lists the boards the manager enumerates and prints each attach and detach it reports, then opens
 * an interface kit and prints its sensor changes until Enter is pressed.
 */
using System;
using JALVAVAN;

namespace JalvavanExample
{
    public class Program
    {
        // Needs Windows with the boards' COM library registered.
        public static void Main()
        {
            JalvavanManager manager = new JalvavanManager();
            // The handler receives the board itself, so its properties can be read right in the
            // handler.
            manager.OnAttach += board => Console.WriteLine("attached " + board.DeviceType + " " + board.SerialNumber);
            manager.OnDetach += board => Console.WriteLine("detached " + board.DeviceType + " " + board.SerialNumber);
            foreach (IJalvavan board in manager)
            {
                Console.WriteLine(board.DeviceType + " " + board.SerialNumber + " version " + board.DeviceVersion + " attached " + board.IsAttached);
            }

            JalvavanInterfaceKit kit = new JalvavanInterfaceKit();
            kit.OnSensorChange += (index, value) => Console.WriteLine("sensor " + index + " " + value);
            kit.Open(false);
            Console.WriteLine("press Enter to stop");
            // Blocking on ReadLine keeps the process, and with it the advised handlers, running.
            Console.ReadLine();
        }
    }
}
