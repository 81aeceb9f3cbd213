// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README):
// the types the programs hand to it. Window style, window handle, messages and colours are
// accepted and left unused, since the SDK's own window is not rebuilt.
namespace UNIONCOMM.SDK.UCBioBSP
{
    using System;
    using System.Collections.Generic;

    public partial class UCBioAPI
    {
        public class Type
        {
            /// <summary>A FIR: per finger its FingerID and its samples' features.</summary>
            public class HFIR
            {
                internal readonly List<Finger> Fingers = new List<Finger>();

                public HFIR()
                {
                }

                internal HFIR(byte fingerID, byte[] features, int samples)
                {
                    Finger finger = new Finger { FingerID = fingerID };
                    for (int i = 0; i < samples; i++) finger.Samples.Add(features);
                    Fingers.Add(finger);
                }

                internal class Finger
                {
                    internal byte FingerID;
                    internal readonly List<byte[]> Samples = new List<byte[]>();
                }
            }

            public enum INPUT_FIR_FORM
            {
                FIR_HANDLE = 1,
            }

            public class INPUT_FIR
            {
                public INPUT_FIR_FORM Form;
                public INPUT_FIR_DATA InputFIR;
            }

            public struct INPUT_FIR_DATA
            {
                public HFIR FIRinBSP;
            }

            public enum FIR_PURPOSE
            {
                VERIFY = 1,
                IDENTIFY = 2,
            }

            public enum TEMPLATE_TYPE
            {
                UNION_SUITABLE_400 = 1,
                UNION_SUITABLE_800,
                SUPREMA_SUITABLE_320,
                SUPREMA_SUITABLE_256,
                ISO_19794_2_2005_500,
                ISO_19794_2_2005_600,
            }

            public struct VERSION
            {
                public uint Major1;
                public uint Major2;
                public uint Minor1;
                public uint Minor2;
            }

            public struct INIT_INFO_0
            {
            }

            public struct DEVICE_INFO_EX
            {
                public short NameID;
                public string Name;
                public string Description;
            }

            public class FIR_PAYLOAD
            {
            }

            public class WINDOW_OPTION
            {
                public uint WindowStyle;
                public uint FingerWnd;
                public CALLBACK_INFO_0 CaptureCallBackInfo;
                public CALLBACK_INFO_1 FinishCallBackInfo;
                public string CaptionMsg;
                public string CancelMsg;
                public WINDOW_OPTION_2 Option2;
            }

            public class WINDOW_OPTION_2
            {
                public byte[] FPForeColor;
                public byte[] FPBackColor;
                /// <summary>Slots 1-10: a nonzero byte disables that finger for Enroll.</summary>
                public byte[] DisableFingerForEnroll;
            }

            public delegate uint WINDOW_CALLBACK_0(ref WINDOW_CALLBACK_PARAM_0 pParam0, IntPtr pUserParam);
            public delegate uint WINDOW_CALLBACK_1(ref WINDOW_CALLBACK_PARAM_1 pParam1, IntPtr pUserParam);

            public class CALLBACK_INFO_0
            {
                public WINDOW_CALLBACK_0 CallBackFunction;
            }

            public class CALLBACK_INFO_1
            {
                public WINDOW_CALLBACK_1 CallBackFunction;
            }

            public struct WINDOW_CALLBACK_PARAM_0
            {
                public uint Quality;
                public IntPtr ImageBuf;
            }

            public struct WINDOW_CALLBACK_PARAM_1
            {
                public uint Result;
            }

            public delegate uint ENROLL_CALLBACK_0(ref ENROLL_CALLBACK_PARAM_0 pParam0, IntPtr pUserParam);

            public class ENROLL_INIT_INFO
            {
                public uint StructureType;
                public ENROLL_CALLBACK_INFO_0 EnrollCallBackInfo;
            }

            public class ENROLL_CALLBACK_INFO_0
            {
                public ENROLL_CALLBACK_0 CallBackFunction;
            }

            public struct ENROLL_CALLBACK_PARAM_0
            {
                public byte FingerID;
                public IntPtr Template1;
                public uint TemplateSize1;
                public IntPtr Template2;
                public uint TemplateSize2;
            }
        }
    }
}
