/*
 * Exposes two Windows API sounds through P/Invoke: a tone with a given frequency and duration, and
 * a system alert sound chosen by a Tones value.
 */
using System.Runtime.InteropServices;


namespace cashDESKi.common
{
    public class Speaker
    {
        public enum Tones
        {
            MB_OK,
            MB_ICONHAND = 0x00000010,
            MB_ICONQUESTION = 0x00000020,
            MB_ICONEXCLAMATION = 0x00000030,
            MB_ICONASTERISK = 0x0000040
        }

        [DllImport("Kernel32.dll", EntryPoint = "Beep")]
        public static extern bool Beep(uint frequency, uint duration);


        [DllImport("user32.dll", EntryPoint = "MessageBeep")]
        public static extern bool Beep(Speaker.Tones tone);

    }
}
