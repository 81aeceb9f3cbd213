// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README):
// template export. A record is exactly its type's length: the type in byte 0, the finger ID in
// byte 1, then the features, then zeros.
namespace UNIONCOMM.SDK.UCBioBSP
{
    using System;

    public partial class UCBioAPI
    {
        /// <summary>
        /// Turns each sample of a resolved FIR handle into a record of the type's length, and reads
        /// such a record back into a one-sample FIR, checking only its length and type byte and
        /// taking the FeatureLength bytes after the two header bytes.
        /// </summary>
        public class Export
        {
            private static readonly int[] Lengths = { 0, 400, 800, 320, 256, 500, 600 };

            public Export(UCBioAPI ucBioAPI)
            {
            }

            public class EXPORT_DATA
            {
                public FINGER_DATA[] FingerInfo;
            }

            public class FINGER_DATA
            {
                public byte FingerID;
                public TEMPLATE_DATA[] Template;
            }

            public class TEMPLATE_DATA
            {
                public byte[] Data;
            }

            /// <summary>One FingerInfo per finger, one Template per sample.</summary>
            public uint FIRToTemplate(Type.INPUT_FIR inputFIR, out EXPORT_DATA exportData, Type.TEMPLATE_TYPE templateType)
            {
                exportData = null;
                Type.HFIR fir;
                uint ret = Resolve(inputFIR, out fir);
                if (ret != Error.NO_ERROR) return ret;

                exportData = new EXPORT_DATA { FingerInfo = new FINGER_DATA[fir.Fingers.Count] };
                for (int f = 0; f < fir.Fingers.Count; f++)
                {
                    Type.HFIR.Finger finger = fir.Fingers[f];
                    FINGER_DATA data = new FINGER_DATA { FingerID = finger.FingerID, Template = new TEMPLATE_DATA[finger.Samples.Count] };
                    for (int s = 0; s < finger.Samples.Count; s++)
                    {
                        byte[] record = new byte[Lengths[(int)templateType]];
                        record[0] = (byte)templateType;
                        record[1] = finger.FingerID;
                        Array.Copy(finger.Samples[s], 0, record, 2, finger.Samples[s].Length);
                        data.Template[s] = new TEMPLATE_DATA { Data = record };
                    }
                    exportData.FingerInfo[f] = data;
                }
                return Error.NO_ERROR;
            }

            /// <summary>Refuses a record of another type or length.</summary>
            public uint TemplateToFIR(byte[] templateData, Type.TEMPLATE_TYPE templateType, Type.FIR_PURPOSE purpose, out Type.HFIR fir)
            {
                fir = null;
                if (templateData.Length != Lengths[(int)templateType] || templateData[0] != (byte)templateType) return Error.INVALID_TEMPLATE;

                byte[] features = new byte[FeatureLength];
                Array.Copy(templateData, 2, features, 0, features.Length);
                fir = new Type.HFIR(templateData[1], features, 1);
                return Error.NO_ERROR;
            }
        }
    }
}
