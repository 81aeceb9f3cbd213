// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README).
// The sensor is the text file named by UCBIOBSP_FINGER: its trimmed text is the finger on it.
// The SDK's own capture window is not rebuilt: no window is shown.
namespace UNIONCOMM.SDK.UCBioBSP
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;

    public partial class UCBioAPI
    {
        /// <summary>
        /// Capture, Enroll and Verify run only once OpenDevice has accepted ID 255 or 1. Each reads
        /// the sensor file through Scan and hashes its text into features, then reports its result
        /// to any finish callback through Finish. Verify compares the live hash with each stored
        /// sample bit by bit, so the same text scores 100 and passes the threshold of 80. Enroll
        /// gives its callback two unmanaged copies of the one hash and frees them after the call
        /// returns.
        /// </summary>
        internal const short AutoDetectID = 255;
        internal const short ReaderNameID = 1;
        /// <summary>Scores run from 0 to 100; a comparison at or above this matches.</summary>
        internal const uint MatchThreshold = 80;
        /// <summary>Bytes of features: a SHA-256 hash.</summary>
        internal const int FeatureLength = 32;

        /// <summary>The ID OpenDevice succeeded with, or null while no device is open.</summary>
        private short? openedDeviceID;
        private uint autoDetect;
        private Type.ENROLL_INIT_INFO enrollInitInfo;
        internal bool RFPowered;

        internal bool IsDeviceOpen
        {
            get { return openedDeviceID.HasValue; }
        }

        public uint GetVersion(out Type.VERSION version)
        {
            Version v = typeof(UCBioAPI).Assembly.GetName().Version;
            version = new Type.VERSION { Major1 = (uint)v.Major, Major2 = (uint)v.Minor, Minor1 = (uint)v.Build, Minor2 = (uint)v.Revision };
            return Error.NO_ERROR;
        }

        public uint GetInitInfo(out Type.INIT_INFO_0 initInfo)
        {
            initInfo = new Type.INIT_INFO_0();
            return Error.NO_ERROR;
        }

        /// <summary>Reports the one stand-in reader.</summary>
        public uint EnumerateDevice(out uint numDevice, out short[] deviceID, out Type.DEVICE_INFO_EX[] deviceInfoEx)
        {
            numDevice = 1;
            deviceID = new short[] { ReaderNameID };
            deviceInfoEx = new Type.DEVICE_INFO_EX[] { new Type.DEVICE_INFO_EX { NameID = ReaderNameID, Name = "Stand-in reader", Description = "UCBIOBSP_FINGER / UCBIOBSP_CARD" } };
            return Error.NO_ERROR;
        }

        public uint OpenDevice(short deviceID)
        {
            if (deviceID != AutoDetectID && deviceID != ReaderNameID) return Error.DEVICE_OPEN_FAIL;
            openedDeviceID = deviceID;
            RFPowered = false;
            return Error.NO_ERROR;
        }

        public uint CloseDevice(short deviceID)
        {
            if (openedDeviceID != deviceID) return Error.DEVICE_NOT_OPENED;
            openedDeviceID = null;
            RFPowered = false;
            return Error.NO_ERROR;
        }

        public uint SetAutoDetect(uint autoDetect)
        {
            this.autoDetect = autoDetect;
            return Error.NO_ERROR;
        }

        public uint SetEnrollInitInfo(Type.ENROLL_INIT_INFO enrollInitInfo)
        {
            this.enrollInitInfo = enrollInitInfo;
            return Error.NO_ERROR;
        }

        /// <summary>A skin is a resource DLL: true for a file with the MZ header, false otherwise.</summary>
        public bool SetSkinResource(string skinPath)
        {
            byte[] header = new byte[2];
            try
            {
                using (FileStream fs = File.OpenRead(skinPath))
                {
                    return fs.Read(header, 0, 2) == 2 && header[0] == 'M' && header[1] == 'Z';
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>One finger, one sample. Purpose, timeout and audit data are not used.</summary>
        public uint Capture(Type.FIR_PURPOSE purpose, out Type.HFIR capturedFIR, int timeout, Type.HFIR auditData, Type.WINDOW_OPTION windowOption)
        {
            byte[] features;
            uint ret = Scan(1, windowOption, out features);
            capturedFIR = ret == Error.NO_ERROR ? new Type.HFIR(0, features, 1) : null;
            return Finish(ret, windowOption);
        }

        /// <summary>
        /// Two samples of the first finger (1-10) that Option2.DisableFingerForEnroll leaves
        /// enabled; then the enroll callback set by SetEnrollInitInfo gets both templates.
        /// </summary>
        public uint Enroll(Type.HFIR storedFIR, out Type.HFIR newFIR, Type.FIR_PAYLOAD payload, int timeout, Type.HFIR auditData, Type.WINDOW_OPTION windowOption)
        {
            newFIR = null;
            byte[] disabled = windowOption != null && windowOption.Option2 != null ? windowOption.Option2.DisableFingerForEnroll : null;
            byte fingerID = 1;
            while (disabled != null && fingerID < disabled.Length && fingerID <= 10 && disabled[fingerID] != 0) fingerID++;

            byte[] features = null;
            uint ret = fingerID > 10 ? Error.NO_FINGER_ENABLED : Scan(2, windowOption, out features);
            if (ret == Error.NO_ERROR) newFIR = new Type.HFIR(fingerID, features, 2);
            Finish(ret, windowOption);

            if (ret == Error.NO_ERROR && enrollInitInfo != null && enrollInitInfo.EnrollCallBackInfo != null
                && enrollInitInfo.EnrollCallBackInfo.CallBackFunction != null)
            {
                Type.ENROLL_CALLBACK_PARAM_0 param = new Type.ENROLL_CALLBACK_PARAM_0 { FingerID = fingerID };
                param.TemplateSize1 = param.TemplateSize2 = (uint)features.Length;
                param.Template1 = ToUnmanaged(features);
                param.Template2 = ToUnmanaged(features);
                try
                {
                    enrollInitInfo.EnrollCallBackInfo.CallBackFunction(ref param, IntPtr.Zero);
                }
                finally
                {
                    Marshal.FreeHGlobal(param.Template1);
                    Marshal.FreeHGlobal(param.Template2);
                }
            }
            return ret;
        }

        /// <summary>Captures the live finger and compares it with the FIR handed in.</summary>
        public uint Verify(Type.INPUT_FIR storedFIR, out bool result, Type.FIR_PAYLOAD payload, int timeout, Type.HFIR auditData, Type.WINDOW_OPTION windowOption)
        {
            result = false;
            Type.HFIR stored;
            byte[] live = null;
            uint ret = Resolve(storedFIR, out stored);
            if (ret == Error.NO_ERROR) ret = Scan(1, windowOption, out live);
            if (ret == Error.NO_ERROR) result = Score(stored, live) >= MatchThreshold;
            return Finish(ret, windowOption);
        }

        internal static uint Resolve(Type.INPUT_FIR inputFIR, out Type.HFIR fir)
        {
            fir = inputFIR != null && inputFIR.Form == Type.INPUT_FIR_FORM.FIR_HANDLE ? inputFIR.InputFIR.FIRinBSP : null;
            return fir != null ? Error.NO_ERROR : Error.INVALID_HANDLE;
        }

        /// <summary>The features: a SHA-256 hash of the finger's text.</summary>
        internal static byte[] Features(string finger)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(finger));
            }
        }

        /// <summary>The share of equal bits, 0 to 100, of the best pair of samples.</summary>
        internal static uint Score(Type.HFIR fir, byte[] features)
        {
            uint best = 0;
            foreach (Type.HFIR.Finger finger in fir.Fingers)
            {
                foreach (byte[] sample in finger.Samples)
                {
                    BitArray diff = new BitArray(sample).Xor(new BitArray(features));
                    int equal = 0;
                    foreach (bool bit in diff) if (!bit) equal++;
                    best = Math.Max(best, (uint)(equal * 100 / diff.Length));
                }
            }
            return best;
        }

        /// <summary>Reads the finger on the sensor and shows each sample's image to the capture callback.</summary>
        private uint Scan(int samples, Type.WINDOW_OPTION windowOption, out byte[] features)
        {
            features = null;
            if (!IsDeviceOpen) return Error.DEVICE_NOT_OPENED;

            string path = Environment.GetEnvironmentVariable("UCBIOBSP_FINGER");
            string finger = !string.IsNullOrEmpty(path) && File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            if (finger.Length == 0) return Error.CAPTURE_TIMEOUT;
            features = Features(finger);

            if (windowOption != null && windowOption.CaptureCallBackInfo != null && windowOption.CaptureCallBackInfo.CallBackFunction != null)
            {
                byte[] image = new byte[256];
                uint sum = 0;
                for (int i = 0; i < image.Length; i++)
                {
                    image[i] = (byte)(features[i % features.Length] ^ i);
                    sum += image[i];
                }
                // Since sum % 61 runs from 0 to 60, the quality reported always lies between 40
                // and 100.
                Type.WINDOW_CALLBACK_PARAM_0 param = new Type.WINDOW_CALLBACK_PARAM_0 { Quality = 40 + sum % 61, ImageBuf = ToUnmanaged(image) };
                try
                {
                    for (int s = 0; s < samples; s++) windowOption.CaptureCallBackInfo.CallBackFunction(ref param, IntPtr.Zero);
                }
                finally
                {
                    Marshal.FreeHGlobal(param.ImageBuf);
                }
            }
            return Error.NO_ERROR;
        }

        /// <summary>Hands the call's own result to the finish callback.</summary>
        private static uint Finish(uint ret, Type.WINDOW_OPTION windowOption)
        {
            if (windowOption != null && windowOption.FinishCallBackInfo != null && windowOption.FinishCallBackInfo.CallBackFunction != null)
            {
                Type.WINDOW_CALLBACK_PARAM_1 param = new Type.WINDOW_CALLBACK_PARAM_1 { Result = ret };
                windowOption.FinishCallBackInfo.CallBackFunction(ref param, IntPtr.Zero);
            }
            return ret;
        }

        private static IntPtr ToUnmanaged(byte[] data)
        {
            IntPtr ptr = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, ptr, data.Length);
            return ptr;
        }
    }
}
