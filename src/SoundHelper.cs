using NAudio.Wave;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Process_Gate_Managment_System
{
    /// <summary>
    /// Plays the gate's recorded clips from the Sounds folder beside the program.
    /// </summary>
    public static class SoundHelper
    {
        public static void PlaySound(string File, int Volume)
        {
            PlaySound(new List<string> { File }, Volume);
        }

        /// <summary>
        /// Plays the clips one after another on a background thread at Volume (0 to 100). A missing
        /// clip, or a machine with no audio output, is passed over.
        /// </summary>
        public static void PlaySound(List<string> Files, int Volume)
        {
            Thread Thread = new Thread(() =>
            {
                for (int i = 0; Files != null && i < Files.Count; i++)
                {
                    try
                    {
                        using (AudioFileReader Reader = new AudioFileReader(Files[i]))
                        using (WaveOutEvent Output = new WaveOutEvent())
                        {
                            Reader.Volume = Volume / 100f;
                            Output.Init(Reader);
                            Output.Play();
                            while (Output.PlaybackState == PlaybackState.Playing) Thread.Sleep(50);
                        }
                    }
                    catch
                    {
                    }
                }
            });
            Thread.IsBackground = true;
            Thread.Start();
        }

        /// <summary>
        /// The clips that say the sessions left and, when DateOut is given, the end date: for 12
        /// sessions and 1403/05/20 that is Numbers\12, Info\Session, Info\ExpireDate, Numbers\20,
        /// Months\5 and Numbers\1403.
        /// </summary>
        public static List<string> GenerateSessionAndExpireDate(Process.Date DateOut, int SessionCount)
        {
            string Folder = Application.StartupPath + @"\Sounds\";
            List<string> Files = new List<string>();
            Files.Add(Folder + @"Numbers\" + SessionCount + ".mp3");
            Files.Add(Folder + @"Info\Session.mp3");
            if (DateOut != null)
            {
                Files.Add(Folder + @"Info\ExpireDate.mp3");
                Files.Add(Folder + @"Numbers\" + DateOut.Day + ".mp3");
                Files.Add(Folder + @"Months\" + DateOut.Month + ".mp3");
                Files.Add(Folder + @"Numbers\" + DateOut.Year + ".mp3");
            }
            return Files;
        }
    }
}
