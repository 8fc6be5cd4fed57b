using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;

namespace CalvaTia.Processes
{
	/// <summary>
	/// Summary description for ClearMemory.
	/// </summary>
	public class ClearMemory
	{
		private const int ClearIfMemoryBigger = 85000;

        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSizeNative(IntPtr proc, IntPtr min, IntPtr max);

        public ClearMemory()
		{}

        // Uses the default -- Fastest: 85000
        public void RunMemoryClearing()
        {
            RunMemoryClearing(ClearIfMemoryBigger);
        }
        
        // Larger amounts = less blocking but more memory being used * 1 kb
        // Faster Performance: 85000
        // Better Looking Applications: 10000
        // Keeps App Active, but slower: 0
        public void RunMemoryClearing(int ClearIfBiggerThan)
        {            
            // support method to Keep process active
            try
            {
                Process proc = Process.GetCurrentProcess();

                // if using over ?? mb's of memory, clear
                if((proc.WorkingSet / 1024) > ClearIfBiggerThan)
                {
                    SetProcessWorkingSetSizeNative(proc.Handle, new IntPtr(-1), new IntPtr(-1));
                    Thread.Sleep(100);
                }
                proc.Dispose();
                proc = null;
            }
            catch(Exception)
            {
            }
        }
    }
}
