// Stand-in for the fingerprint and card-reader SDK that this repository lacks (see README):
// the card reader. The card is the 1024-byte MIFARE Classic 1K image named by UCBIOBSP_CARD
// (sector s block b at block 4*s+b; serial in bytes 0-3 of block 0; key A in bytes 0-5 and key B
// in bytes 10-15 of each sector's last block). Writes are saved back to the file.
namespace UNIONCOMM.SDK.UCBioBSP
{
    using System;
    using System.IO;

    public partial class UCBioAPI
    {
        public class SmartCard
        {
            private readonly UCBioAPI ucBioAPI;

            public SmartCard(UCBioAPI ucBioAPI)
            {
                this.ucBioAPI = ucBioAPI;
            }

            public enum AUTH_MODE
            {
                MIFARE_AUTHENT1A = 0x60,
                MIFARE_AUTHENT1B = 0x61,
            }

            /// <summary>The stand-in reader has no LED: the mode is accepted and left unused.</summary>
            public enum LED_MODE
            {
                LED_ON = 1,
            }

            public uint RFPowerOn()
            {
                return SetRFPower(true);
            }

            public uint RFPowerOff()
            {
                return SetRFPower(false);
            }

            public uint ReadSerial(out byte[] serial, LED_MODE ledMode)
            {
                serial = null;
                byte[] card = null;
                uint ret = ucBioAPI.IsDeviceOpen ? LoadCard(out card) : Error.DEVICE_NOT_OPENED;
                if (ret != Error.NO_ERROR) return ret;
                serial = new byte[4];
                Array.Copy(card, serial, 4);
                return Error.NO_ERROR;
            }

            public uint ReadBlock(byte sector, byte block, out byte[] data, byte[] key, AUTH_MODE authMode, LED_MODE ledMode)
            {
                data = null;
                byte[] card;
                uint ret = Authenticate(sector, block, key, authMode, out card);
                if (ret != Error.NO_ERROR) return ret;
                data = new byte[16];
                Array.Copy(card, (sector * 4 + block) * 16, data, 0, 16);
                return Error.NO_ERROR;
            }

            public uint WriteBlock(byte sector, byte block, byte[] data, byte[] key, AUTH_MODE authMode, LED_MODE ledMode)
            {
                byte[] card;
                uint ret = Authenticate(sector, block, key, authMode, out card);
                if (ret != Error.NO_ERROR) return ret;
                Array.Copy(data, 0, card, (sector * 4 + block) * 16, 16);
                File.WriteAllBytes(Environment.GetEnvironmentVariable("UCBIOBSP_CARD"), card);
                return Error.NO_ERROR;
            }

            private uint SetRFPower(bool on)
            {
                if (!ucBioAPI.IsDeviceOpen) return Error.DEVICE_NOT_OPENED;
                ucBioAPI.RFPowered = on;
                return Error.NO_ERROR;
            }

            /// <summary>Checks the device, the field, the card, the address and the sector's key A or key B.</summary>
            private uint Authenticate(byte sector, byte block, byte[] key, AUTH_MODE authMode, out byte[] card)
            {
                card = null;
                if (!ucBioAPI.IsDeviceOpen) return Error.DEVICE_NOT_OPENED;
                if (!ucBioAPI.RFPowered) return Error.RF_OFF;
                uint ret = LoadCard(out card);
                if (ret != Error.NO_ERROR) return ret;
                if (sector > 15 || block > 3) return Error.INVALID_ADDRESS;

                int keyOffset = (sector * 4 + 3) * 16 + (authMode == AUTH_MODE.MIFARE_AUTHENT1A ? 0 : 10);
                if (key == null || key.Length != 6) return Error.AUTH_FAILED;
                for (int i = 0; i < 6; i++)
                {
                    if (card[keyOffset + i] != key[i]) return Error.AUTH_FAILED;
                }
                return Error.NO_ERROR;
            }

            private static uint LoadCard(out byte[] card)
            {
                string path = Environment.GetEnvironmentVariable("UCBIOBSP_CARD");
                card = !string.IsNullOrEmpty(path) && File.Exists(path) ? File.ReadAllBytes(path) : null;
                return card != null && card.Length == 1024 ? Error.NO_ERROR : Error.NO_CARD;
            }
        }
    }
}
