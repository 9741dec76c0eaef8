// Stand-in for libVLC's org.videolan.libvlc.util.VLCUtil: this machine's ABIs and CPU, read from the process and /proc/cpuinfo.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Content;

namespace org.videolan.libvlc.util
{
    public class VLCUtil
    {
        public class MachineSpecs
        {
            public bool hasArmV6, hasArmV7, hasFpu, hasMips, hasNeon, hasX86, is64bits;
            public float bogoMIPS, frequency;
            public int processors;
        }

        static string errorMsg;

        static string Abi(Architecture a) => a switch
        {
            Architecture.X64 => "x86_64", Architecture.X86 => "x86", Architecture.Arm64 => "arm64-v8a", Architecture.Arm => "armeabi-v7a", _ => null
        };

        // The process's ABI, then the 32-bit one its CPU also runs.
        public static string[] getABIList21()
        {
            var arch = RuntimeInformation.ProcessArchitecture;
            var abi32 = arch == Architecture.X64 ? Abi(Architecture.X86) : arch == Architecture.Arm64 ? Abi(Architecture.Arm) : null;
            return new[] { Abi(arch), abi32 }.Where(a => a != null).ToArray();
        }

        public static string[] getABIList() => getABIList21();

        public static MachineSpecs getMachineSpecs()
        {
            var cpu = File.Exists("/proc/cpuinfo") ? File.ReadAllLines("/proc/cpuinfo") : new string[0];
            float Number(string key) => cpu.Where(l => l.StartsWith(key, StringComparison.OrdinalIgnoreCase)).Select(l => float.TryParse(l.Split(':')[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0).FirstOrDefault();
            var flags = " " + string.Join(" ", cpu.Where(l => l.StartsWith("flags") || l.StartsWith("Features")).Select(l => l.Split(':')[1])).ToLowerInvariant() + " ";
            var arch = RuntimeInformation.ProcessArchitecture;
            return new MachineSpecs
            {
                hasArmV6 = arch == Architecture.Arm || arch == Architecture.Arm64,
                hasArmV7 = arch == Architecture.Arm || arch == Architecture.Arm64,
                hasX86 = arch == Architecture.X86 || arch == Architecture.X64,
                hasMips = cpu.Any(l => l.Contains("MIPS", StringComparison.OrdinalIgnoreCase) && !l.StartsWith("bogomips", StringComparison.OrdinalIgnoreCase)),
                hasFpu = flags.Contains(" fpu ") || flags.Contains(" vfp") || flags.Contains(" fp "),
                hasNeon = flags.Contains(" neon ") || flags.Contains(" asimd "),
                is64bits = Environment.Is64BitProcess,
                bogoMIPS = Number("bogomips"),
                frequency = Number("cpu MHz"),
                processors = Environment.ProcessorCount,
            };
        }

        // libVLC's build here is managed code: any CPU that .NET runs on and that has an Android ABI is compatible.
        public static bool hasCompatibleCPU(Context context)
        {
            // Only the process architecture decides here and the context is ignored, unlike
            // libVLC, which also checks CPU features such as NEON against what its native library
            // needs; the result is kept in errorMsg for getErrorMsg.
            errorMsg = Abi(RuntimeInformation.ProcessArchitecture) == null ? "unsupported CPU: " + RuntimeInformation.ProcessArchitecture : null;
            return errorMsg == null;
        }

        public static string getErrorMsg() => errorMsg;

        // Thumbnails need decoding, which this player does not do.
        public static Android.Graphics.Bitmap getThumbnail(LibVLC libVLC, Android.Net.Uri uri, int width, int height) => null;
        /// <summary>
        /// Gives null for any media, unlike libVLC, which returns a decoded frame.
        /// </summary>
        public static Android.Graphics.Bitmap getThumbnail(Media media, int width, int height) => null;
    }
}
