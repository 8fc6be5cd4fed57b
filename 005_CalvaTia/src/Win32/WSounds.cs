/*
 * Wraps the winmm PlaySound function: Play passes a file name and the caller's flags, and StopPlay
 * passes null with SND_PURGE.
 */
using System.Runtime.InteropServices;

namespace CalvaTia.Win32
{
    public class WSounds
    {
        //Media Sounds Window
        [DllImport("WinMM.dll", EntryPoint = "PlaySound")]
        public static extern bool PlaySound(string fname, int Mod, int flag);


        //Sound flags
        public int SND_ASYNC = 0x0001;
        /// <summary>
        /// Flags combine with bitwise OR; for example, SND_FILENAME | SND_ASYNC is 0x00020001.
        /// </summary>
        public int SND_FILENAME = 0x00020000;
        public int SND_PURGE = 0x0040;

        public WSounds()
        {

        }

        public void Play(string fname, int SoundFlags)
        {
            PlaySound(fname, 0, SoundFlags);
        }

        public void StopPlay()
        {
            PlaySound(null, 0, SND_PURGE);
        }
    }
}
