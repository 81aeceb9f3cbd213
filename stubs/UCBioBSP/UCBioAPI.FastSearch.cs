// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README):
// the 1:N search engine. Its DB is a list of one entry per sample, saved in its own file format.
namespace UNIONCOMM.SDK.UCBioBSP
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

    public partial class UCBioAPI
    {
        public class FastSearch
        {
            private const string FileMagic = "UFSDB1";
            /// <summary>Bytes of one entry in the file: ID, finger, sample and the features.</summary>
            private const long EntrySize = 4 + 1 + 1 + FeatureLength;

            /// <summary>The DB; null until InitEngine.</summary>
            private List<Entry> entries;

            public FastSearch(UCBioAPI ucBioAPI)
            {
            }

            public struct FP_INFO
            {
                public uint ID;
                public byte FingerID;
                public byte SampleNumber;
            }

            public struct CALLBACK_PARAM_0
            {
                public uint MatchedIndex;
                public uint MatchedScore;
            }

            public delegate uint FASTSEARCH_CALLBACK(ref CALLBACK_PARAM_0 pParam0, IntPtr pUserParam);

            public class CALLBACK_INFO_0
            {
                public FASTSEARCH_CALLBACK CallBackFunction;
                public IntPtr UserCallBackParam;
            }

            private class Entry
            {
                internal FP_INFO Info;
                internal byte[] Features;
            }

            public uint InitEngine()
            {
                entries = new List<Entry>();
                return Error.NO_ERROR;
            }

            /// <summary>Stores one entry per sample, in order, and returns their FP_INFO.</summary>
            public uint AddFIR(Type.INPUT_FIR inputFIR, uint userID, out FP_INFO[] fpInfo)
            {
                fpInfo = null;
                Type.HFIR fir = null;
                uint ret = entries == null ? Error.ENGINE_NOT_INITIALIZED : Resolve(inputFIR, out fir);
                if (ret != Error.NO_ERROR) return ret;

                List<FP_INFO> added = new List<FP_INFO>();
                foreach (Type.HFIR.Finger finger in fir.Fingers)
                {
                    for (int s = 0; s < finger.Samples.Count; s++)
                    {
                        Entry entry = new Entry { Info = new FP_INFO { ID = userID, FingerID = finger.FingerID, SampleNumber = (byte)s }, Features = finger.Samples[s] };
                        entries.Add(entry);
                        added.Add(entry.Info);
                    }
                }
                fpInfo = added.ToArray();
                return Error.NO_ERROR;
            }

            public uint GetFpCount(out uint fpCount)
            {
                fpCount = entries == null ? 0 : (uint)entries.Count;
                return entries == null ? Error.ENGINE_NOT_INITIALIZED : Error.NO_ERROR;
            }

            public uint GetFpInfo(uint index, out FP_INFO fpInfo)
            {
                fpInfo = new FP_INFO();
                if (entries == null) return Error.ENGINE_NOT_INITIALIZED;
                if (index >= entries.Count) return Error.INVALID_INDEX;
                fpInfo = entries[(int)index].Info;
                return Error.NO_ERROR;
            }

            /// <summary>Removes the entry with that ID, finger and sample.</summary>
            public uint RemoveFp(FP_INFO fpInfo)
            {
                if (entries == null) return Error.ENGINE_NOT_INITIALIZED;
                int index = entries.FindIndex(e => e.Info.Equals(fpInfo));
                if (index < 0) return Error.FP_NOT_FOUND;
                entries.RemoveAt(index);
                return Error.NO_ERROR;
            }

            public uint ClearDB()
            {
                if (entries == null) return Error.ENGINE_NOT_INITIALIZED;
                entries.Clear();
                return Error.NO_ERROR;
            }

            public uint SaveDBToFile(string fileName)
            {
                if (entries == null) return Error.ENGINE_NOT_INITIALIZED;
                try
                {
                    using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
                    {
                        writer.Write(Encoding.ASCII.GetBytes(FileMagic));
                        writer.Write(entries.Count);
                        foreach (Entry entry in entries)
                        {
                            writer.Write(entry.Info.ID);
                            writer.Write(entry.Info.FingerID);
                            writer.Write(entry.Info.SampleNumber);
                            writer.Write(entry.Features);
                        }
                    }
                    return Error.NO_ERROR;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return Error.FILE_ACCESS;
                }
            }

            /// <summary>Replaces the DB with the file's; a file not in this format is refused.</summary>
            public uint LoadDBFromFile(string fileName)
            {
                if (entries == null) return Error.ENGINE_NOT_INITIALIZED;
                List<Entry> loaded = new List<Entry>();
                try
                {
                    using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
                    {
                        bool isDB = Encoding.ASCII.GetString(reader.ReadBytes(FileMagic.Length)) == FileMagic;
                        int count = isDB ? reader.ReadInt32() : -1;
                        if (count < 0 || reader.BaseStream.Length - reader.BaseStream.Position != count * EntrySize) return Error.INVALID_DB_FILE;
                        for (int i = 0; i < count; i++)
                        {
                            FP_INFO info = new FP_INFO { ID = reader.ReadUInt32(), FingerID = reader.ReadByte(), SampleNumber = reader.ReadByte() };
                            loaded.Add(new Entry { Info = info, Features = reader.ReadBytes(FeatureLength) });
                        }
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return Error.INVALID_DB_FILE;
                }
                entries = loaded;
                return Error.NO_ERROR;
            }

            /// <summary>
            /// Compares the probe with every entry in order, calling the callback after each; a
            /// nonzero return stops the search. Gives the best entry at or above the threshold.
            /// </summary>
            public uint Identify(Type.INPUT_FIR inputFIR, int timeout, out FP_INFO matchedID, CALLBACK_INFO_0 callbackInfo)
            {
                matchedID = new FP_INFO();
                Type.HFIR probe = null;
                uint ret = entries == null ? Error.ENGINE_NOT_INITIALIZED : Resolve(inputFIR, out probe);
                if (ret != Error.NO_ERROR) return ret;

                Entry[] snapshot = entries.ToArray();
                Stopwatch stopwatch = Stopwatch.StartNew();
                int bestIndex = -1;
                uint bestScore = 0;
                for (int i = 0; i < snapshot.Length; i++)
                {
                    if (timeout > 0 && stopwatch.Elapsed.TotalSeconds > timeout) return Error.IDENTIFY_TIMEOUT;

                    uint score = Score(probe, snapshot[i].Features);
                    if (score >= MatchThreshold && score > bestScore)
                    {
                        bestIndex = i;
                        bestScore = score;
                    }
                    if (callbackInfo != null && callbackInfo.CallBackFunction != null)
                    {
                        CALLBACK_PARAM_0 param = new CALLBACK_PARAM_0 { MatchedIndex = (uint)i, MatchedScore = score };
                        if (callbackInfo.CallBackFunction(ref param, callbackInfo.UserCallBackParam) != 0) return Error.IDENTIFY_STOPPED;
                    }
                }
                if (bestIndex < 0) return Error.IDENTIFY_NOT_FOUND;
                matchedID = snapshot[bestIndex].Info;
                return Error.NO_ERROR;
            }
        }
    }
}
