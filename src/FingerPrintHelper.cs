/*
 * Converts raw fingerprint templates into FingerprintData and matches them against an in-memory
 * search index built from the database, returning the matching Member. Load fills the index on a
 * timer tick and Find queries it, both through the single UCBioApi held in the field. Find can
 * therefore match only templates that Load has added. Every failure is swallowed and yields false,
 * null, or an index left as far as it got.
 */
using Log;
using Paliz.Utility.Fingerprint.Union;
using System.Linq;
using System.Text;

namespace Process_Gate_Managment_System
{
    public class FingerPrintHelper
    {
        /// <summary>
        /// Shared by Load and Find, and holds the search index they both use.
        /// </summary>
        UCBioApi UCBioApi = new UCBioApi();

        /// <summary>
        /// Works with a temporary UCBioApi inside an unmanaged-memory scope, and both are disposed
        /// before returning. Any exception gives false, with FingerprintData set to null and
        /// Quality to 0.
        /// </summary>
        public static bool BytesToFingerPrintData(byte[] Template, out FingerprintData FingerprintData ,out byte Quality)
        {
            try
            {
                using (var Scope = UnmanegedMemoryScope.Begin())
                {

                    using var UCBioApi = new UCBioApi();

                    UCBioApi.SetTemplateFormat(TemplateFormat.TEMPLATE_FORMAT_SUPREMA);
                    FingerprintData = UCBioApi.ConvertToFingerprintData(Template, Paliz.Utility.Fingerprint.Union.TemplateFormat.TEMPLATE_FORMAT_SUPREMA, Paliz.Utility.Fingerprint.Union.FingerID.UNKNOWN, Scope);
                    Quality = UCBioApi.GetQuality(FingerprintData);

                    return true;
                }
            }
            catch
            {

            }
            FingerprintData = null;
            Quality = 0;
            return false;
        }


        public void Load(Database Database)
        {
            // Loading runs in this timer's Tick handler rather than in the body of Load, which
            // returns as soon as the timer is enabled.
            var Timer = new Process.Timer(0, 0, 1);

            Timer.Tick += (Sender) => {
                try
                {
                    UCBioApi.SetTemplateFormat(TemplateFormat.TEMPLATE_FORMAT_SUPREMA);

                    Log.FingerPrint[] FingerPrints = Log.FingerPrint.GetList(Database);
                    // The index is cleared before reloading, so a failure partway through leaves
                    // only the templates added so far.
                    UCBioApi.FastSearchEngine.ClearItems();


                    for (int i = 0; FingerPrints != null && i < FingerPrints.Length; i++)
                    {
                        // A template that can't be read is passed over, so the others still load.
                        try
                        {
                            FingerprintData FingerprintData = new FingerprintData(FingerPrints[i].Data, TemplateFormat.TEMPLATE_FORMAT_SUPREMA, Paliz.Utility.Fingerprint.Union.Encoding.TEXTENCODE);
                            // Tagging each item with its MemberId is what lets Find turn a match
                            // into a member lookup.
                            FingerprintData.UniqueID = (ulong)FingerPrints[i].MemberId;
                            UCBioApi.FastSearchEngine.AddItem(FingerprintData);
                        }
                        catch
                        {
                        }
                    }

                }
                catch
                {

                }

            };

            Timer.Enabled = true;

        }

        public Member Find(Database Database, FingerprintData FingerprintData)
        {
            Member Member = null;
            try
            {
                // Returns null when no template matches at the high security level, which leaves
                // Member null. Errors also end with null.
                var MemberId = UCBioApi.FastSearchEngine.First(FingerprintData, SecurityLevel.HIGH);
                if (MemberId != null)
                    Member = Log.Member.GetMemberById(Database, (int)MemberId);
            }
            catch
            {

            }

            return Member;
        }


    }


}
