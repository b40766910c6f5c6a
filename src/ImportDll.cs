using System.Runtime.InteropServices;

namespace Weight
{
    /// <summary>
    /// P/Invoke wrapper of the daily-weight calculation library (libDailyWeight.so beside
    /// Weight.exe).
    /// </summary>
    public static class ImportDll
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct SOutResult
        {
            public int nWeight;
            public int nEvenness;
            public int nNumber;
        }

        /// <summary>
        /// Calculates one day's weight from the first count readings of nBW; Weight1 receives the
        /// readings used and validIndex their positions in nBW.
        /// </summary>
        [DllImport("DailyWeight", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DailyWeightCalculate0626(int[] nBW, int[] nTime, int count, int nMinValidNum, byte cMethod,
            ref SOutResult sOutResult, [Out] int[] Weight1, [Out] int[] validIndex);
    }
}
