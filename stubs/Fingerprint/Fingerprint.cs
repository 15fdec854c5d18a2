// Stand-in for the fingerprint matching library (namespace Paliz.Utility.Fingerprint.Union): a plain matcher that
// keeps templates as bytes, rates quality by how varied the bytes are and finds a template only by exact equality.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Paliz.Utility.Fingerprint.Union
{
    public enum TemplateFormat { TEMPLATE_FORMAT_SUPREMA }
    public enum FingerID { UNKNOWN }
    public enum Encoding { TEXTENCODE }
    public enum SecurityLevel { HIGH }

    public class UnmanegedMemoryScope : IDisposable
    {
        public static UnmanegedMemoryScope Begin()
        {
            return new UnmanegedMemoryScope();
        }

        public void Dispose()
        {
        }
    }

    public class FingerprintData
    {
        internal byte[] Bytes { get; }
        public ulong UniqueID { get; set; }
        public string StringFingerprintData => Convert.ToBase64String(Bytes);

        internal FingerprintData(byte[] Bytes)
        {
            this.Bytes = Bytes;
        }

        // TEXTENCODE is Base64 text, as StringFingerprintData gives it.
        public FingerprintData(string Data, TemplateFormat Format, Encoding Encoding) : this(Convert.FromBase64String(Data))
        {
        }
    }

    public class FastSearchEngine
    {
        List<FingerprintData> Items = new List<FingerprintData>();

        public void ClearItems()
        {
            lock (Items) Items.Clear();
        }

        public void AddItem(FingerprintData Data)
        {
            lock (Items) Items.Add(Data);
        }

        public ulong? First(FingerprintData Data, SecurityLevel Level)
        {
            lock (Items) return Items.FirstOrDefault(Item => Item.Bytes.SequenceEqual(Data.Bytes))?.UniqueID;
        }
    }

    public class UCBioApi : IDisposable
    {
        TemplateFormat Format { get; set; }
        public FastSearchEngine FastSearchEngine { get; } = new FastSearchEngine();

        public void SetTemplateFormat(TemplateFormat Format)
        {
            this.Format = Format;
        }

        public FingerprintData ConvertToFingerprintData(byte[] Template, TemplateFormat Format, FingerID Finger, UnmanegedMemoryScope Scope)
        {
            return new FingerprintData((byte[])Template.Clone());
        }

        // Distinct byte values, scaled from 0..256 to 0..100.
        public byte GetQuality(FingerprintData Data)
        {
            return (byte)(Data.Bytes.Distinct().Count() * 100 / 256);
        }

        public void Dispose()
        {
        }
    }
}
