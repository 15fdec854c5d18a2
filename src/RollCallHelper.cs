/*
 * Decides whether an identified member may pass the gate, then records the entry or exit and
 * drives whichever door device is attached to MainForm. The first Validation overload runs
 * member-wide checks, gathers registrations from the four configured salons and classifies each
 * one with GetRegisterStatus. One eligible salon goes straight to the salon overload; several make
 * the device show a salon choice. The salon overload narrows the list to active registrations and
 * either passes one to the final overload or opens a register picker. The final overload closes
 * today's open roll call or writes a new one, then handles sessions, locks, door, sound and the
 * server broadcast. Static Member, Salons, DebtValue and MainForm carry state between these steps,
 * so MainForm must be set before any call.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Process_Gate_Managment_System.Forms.Main;

namespace Process_Gate_Managment_System {
   /// <summary>
   /// Every member is static, so the properties below are a single shared set for the whole
   /// process, and each new validation overwrites what an earlier one left.
   /// </summary>
   public class RollCallHelper {

      /// <summary>
      /// Set by the first Validation overload just before it moves on to a salon. The salon
      /// overload reads this property instead of taking a member parameter, and it returns without
      /// doing anything while it is null.
      /// </summary>
      public static Log.Member Member { get; set; }

      /// <summary>
      /// Written by the first Validation overload and again by GetRegisterStatus whenever a
      /// registration's log date has been reached and its member is found. The sound cases and
      /// RollCallForm read whatever value the most recent of those writes left here.
      /// </summary>
      public static decimal DebtValue { get; set; }

      /// <summary>
      /// Filled only when more than one salon qualifies, at the same moment the device is asked to
      /// show a salon choice. Nothing in this class reads it back.
      /// </summary>
      public static List<Log.Salon> Salons { get; set; }

      /// <summary>
      /// Every alert, selection and door method dereferences this form to find out which device SDK
      /// is present, so it must be assigned before validation starts.
      /// </summary>
      public static Forms.Main.MainForm MainForm { get; set; }

      #region Validation

      /// <summary>
      /// First step for a freshly identified member. The checks run in a fixed order, and the first
      /// one that fails shows a message form, plays a sound and sends a device alert, then stops:
      /// unknown member, disabled membership, expired insurance, shop debt, general debt, no
      /// registration, no usable salon, and finally the per-registration reasons. Only the
      /// unknown-member case uses the system beep instead of a sound file, because there is no
      /// member to attach to the form.
      /// </summary>
      public static void Validation(Process.Server Server, FormHelper FormHelper, Log.Database Database, Log.Member Member) {
         if (Member == null) {
            FormHelper.Add(new Forms.MessageForm(null, "عضویت شناسایی نشد!"));
            System.Media.SystemSounds.Beep.Play();
            ShowAlert(MainForm, Config.Gate.IP, "عضویت شناسایی نشد", MessageIcon.Error);
         } else if (Member != null && !Member.Enabled) {
            FormHelper.Add(new Forms.MessageForm(Member, "عضویت غیرفعال می باشد!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-03.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "عضویت غیرفعال می باشد", MessageIcon.Error);
         } else if (Config.RollCall.InsuranceValidation && (Member != null && Member.ExpirationDate != null && Process.Date.Now().Sub(Member.ExpirationDate) > 0)) {
            FormHelper.Add(new Forms.MessageForm(Member, "اعتبار بیمه ورزشی موجود نیست!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-04.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "تاریخ بیمه معتبر نمی باشد", MessageIcon.Error);
         } else if (Config.RollCall.ShopValidation && (Member != null && !Member.ShopEnabled)) {
            FormHelper.Add(new Forms.MessageForm(Member, "به بوفه بدهکار می باشید!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-05.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "به بوفه بدهکار می باشید", MessageIcon.Error);
         } else {
            // DebtValue is computed here even when DebtValidation is off, because the debt sounds
            // and RollCallForm read it later.
            DebtValue = Log.Member.GetDebtor(Database, Member);
            if (Config.RollCall.DebtValidation && (Member != null && DebtValue > 0)) {
               FormHelper.Add(new Forms.MessageForm(Member, "شما بدهکار می باشید!"));
               SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-05.mp3", Config.Sound.Volume);
               ShowAlert(MainForm, Config.Gate.IP, "شما بدهکار می باشید", MessageIcon.Error);
            } else {
               List<Log.Register> ValidationRegisters = new List<Log.Register>();
               List<Log.Register> ActiveRegisters = new List<Log.Register>();
               List<RegisterStatus> RegisterStatuses = new List<RegisterStatus>();
               // Each configured salon ID is looked up in turn. An ID that is not found gives
               // null, and that salon then contributes no registrations.
               Log.Salon salon1 = Log.Salon.GetById(Database, Config.Gate.Salon1.ID);
               Log.Salon salon2 = Log.Salon.GetById(Database, Config.Gate.Salon2.ID);
               Log.Salon salon3 = Log.Salon.GetById(Database, Config.Gate.Salon3.ID);
               Log.Salon salon4 = Log.Salon.GetById(Database, Config.Gate.Salon4.ID);
               if (salon1 != null) {
                  // GetValidationRegisters removes duplicates only within one salon. A
                  // registration returned for two different salons is therefore added twice and
                  // classified twice.
                  List<Log.Register> Registers = GetValidationRegisters(Database, Member, salon1);
                  if (Registers != null)
                     ValidationRegisters.AddRange(Registers);
               }
               if (salon2 != null) {
                  List<Log.Register> Registers = GetValidationRegisters(Database, Member, salon2);
                  if (Registers != null)
                     ValidationRegisters.AddRange(Registers);
               }
               if (salon3 != null) {
                  List<Log.Register> Registers = GetValidationRegisters(Database, Member, salon3);
                  if (Registers != null)
                     ValidationRegisters.AddRange(Registers);
               }
               if (salon4 != null) {
                  List<Log.Register> Registers = GetValidationRegisters(Database, Member, salon4);
                  if (Registers != null)
                     ValidationRegisters.AddRange(Registers);
               }
               // ValidationRegisters is created above and is never null here, so only the count
               // decides this branch.
               if (ValidationRegisters == null || (ValidationRegisters != null && ValidationRegisters.Count == 0)) {
                  // اعتباری موجود نیست
                  FormHelper.Add(new Forms.MessageForm(Member, "اعتبار موجود نیست!"));
                  SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-06.mp3", Config.Sound.Volume);
                  ShowAlert(MainForm, Config.Gate.IP, "اعتبار موجود نیست", MessageIcon.Error);
               } else {
                  // Each registration is classified once. Every code is kept in RegisterStatuses
                  // so the failure message can be chosen later, and code 0 also marks the
                  // registration as active.
                  for (int Index = 0; Index < ValidationRegisters.Count; Index++) {
                     int status = GetRegisterStatus(ValidationRegisters[Index], Database, out _, out _);
                     RegisterStatuses.Add(new RegisterStatus(ValidationRegisters[Index], status));
                     if (status == 0)
                        ActiveRegisters.Add(ValidationRegisters[Index]);
                  }
                  if (ActiveRegisters.Count > 0) {
                     // The salons come from the plannings of the active registrations, with
                     // duplicates removed by SalonId, so two active registrations in the same
                     // salon count as one salon.
                     List<Log.Salon> TempSalons = GetSalonsByRegisters(Database, ActiveRegisters);
                     // If none of the resulting salons matches one of the four configured gate
                     // salon IDs, the member is refused with the same no-credit message used
                     // above.
                     if (!SalonIsValidate(TempSalons)) {
                        // سالن انتخاب شده برای تردد مجاز نمی باشد
                        FormHelper.Add(new Forms.MessageForm(Member, "اعتبار موجود نیست!"));
                        SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-06.mp3", Config.Sound.Volume);
                        ShowAlert(MainForm, Config.Gate.IP, "اعتبار موجود نیست", MessageIcon.Error);
                     } else {
                        // With exactly one salon, the member is stored first, because the salon
                        // overload reads the static Member and not a parameter.
                        if (TempSalons.Count == 1) {
                           RollCallHelper.Member = Member;
                           Validation(Server, FormHelper, Database, TempSalons[0]);
                        } else {
                           // With several salons, this call only stores the member and salons and
                           // asks the device for a choice. The pass continues only if the salon
                           // overload is later called with the chosen salon.
                           RollCallHelper.Member = Member;
                           Salons = TempSalons;
                           ShowSelection(MainForm, TempSalons);
                        }
                     }
                  } else {
                     // When no registration is active, the reason is chosen by priority, scanning
                     // the whole list for one code at a time: time table (1), then expired debt
                     // (4), then already visited today (2), then weekly limit (3). Every code
                     // other than 0 is one of these four, so exactly one message is always shown.
                     for (int Index = 0; Index < RegisterStatuses.Count; Index++) {
                        if (RegisterStatuses[Index].Status == 1) {
                           FormHelper.Add(new Forms.MessageForm(Member, "در زمان تعیین شده وارد شوید!"));
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-07.mp3", Config.Sound.Volume);
                           ShowAlert(MainForm, Config.Gate.IP, "در زمان تعیین شده وارد شوید", MessageIcon.Error);
                           return;
                        }
                     }
                     for (int Index = 0; Index < RegisterStatuses.Count; Index++) {
                        if (RegisterStatuses[Index].Status == 4) {
                           // زمان تسویه بدهی به انجام رسیده است
                           FormHelper.Add(new Forms.MessageForm(Member, "زمان پرداخت بدهی به پایان رسیده است!"));
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-05.mp3", Config.Sound.Volume);
                           ShowAlert(MainForm, Config.Gate.IP, "شما بدهکار می باشید!", MessageIcon.Error);
                           return;
                        }
                     }
                     for (int Index = 0; Index < RegisterStatuses.Count; Index++) {
                        if (RegisterStatuses[Index].Status == 2) {
                           FormHelper.Add(new Forms.MessageForm(Member, "شما امروز وارد شده اید!"));
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-09.mp3", Config.Sound.Volume);
                           ShowAlert(MainForm, Config.Gate.IP, "شما امروز وارد شده اید", MessageIcon.Error);
                           return;
                        }
                     }
                     for (int Index = 0; Index < RegisterStatuses.Count; Index++) {
                        if (RegisterStatuses[Index].Status == 3) {
                           FormHelper.Add(new Forms.MessageForm(Member, "اعتبار هفتگی موجود نیست!"));
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-08.mp3", Config.Sound.Volume);
                           ShowAlert(MainForm, Config.Gate.IP, "اعتبار هفتگی موجود نیست", MessageIcon.Error);
                           return;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Second step, run once a salon is known. It takes the member from the static property and
      /// rebuilds this salon's registrations rather than reusing the first step's list, so the
      /// statuses reflect the current time. Exactly one active registration goes to the final
      /// overload; several are offered in a register picker.
      /// </summary>
      public static void Validation(Process.Server Server, FormHelper FormHelper, Log.Database Database, Log.Salon Salon) {

         if (Member == null)
            return;

         // A null salon, for example a lookup that found nothing, is reported as no credit.
         if (Salon == null) {
            // اعتباری موجود نیست
            FormHelper.Add(new Forms.MessageForm(Member, "اعتبار موجود نیست!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-06.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "اعتبار موجود نیست", MessageIcon.Error);
         } else {
            List<Log.Register> Registers = GetValidationRegisters(Database, Member, Salon);
            List<Log.Register> ActiveRegisters = new List<Log.Register>();
            for (int Index = 0; Index < Registers.Count; Index++) {
               // This status check can overwrite the static DebtValue before the final step reads
               // it.
               int status = GetRegisterStatus(Registers[Index], Database, out _, out _);
               if (status == 0)
                  ActiveRegisters.Add(Registers[Index]);
            }
            // ActiveRegisters is created above and is never null here, so only an empty list
            // reaches this message.
            if (ActiveRegisters == null || (ActiveRegisters != null && ActiveRegisters.Count == 0)) {
               // اعتباری موجود نیست
               FormHelper.Add(new Forms.MessageForm(Member, "اعتبار موجود نیست!"));
               SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-06.mp3", Config.Sound.Volume);
               ShowAlert(MainForm, Config.Gate.IP, "اعتبار موجود نیست", MessageIcon.Error);
            } else if (ActiveRegisters.Count == 1) {
               Validation(Server, FormHelper, Database, Member, ActiveRegisters[0], Salon);
            } else {
               ShowSelectionRegister(FormHelper, Database, Member, ActiveRegisters);
            }
         }
      }

      /// <summary>
      /// Final step for one registration in one salon. The status is evaluated again to obtain
      /// LastRollCall and Planning. Codes 1 to 3 refuse the member. Code 4 shows a debt alert but
      /// does not stop the pass. After that, an open roll call dated today is turned into a logout;
      /// otherwise a new login is written.
      /// </summary>
      public static void Validation(Process.Server Server, FormHelper FormHelper, Log.Database Database, Log.Member Member, Log.Register Register, Log.Salon Salon) {
         Log.Rollcall LastRollCall; Log.Planning Planning;
         int status = GetRegisterStatus(Register, Database, out LastRollCall, out Planning);
         if (status == 1) {
            FormHelper.Add(new Forms.MessageForm(Member, "در زمان تعیین شده وارد شوید!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-07.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "در زمان تعیین شده وارد شوید", MessageIcon.Error);
         } else if (status == 2) {
            FormHelper.Add(new Forms.MessageForm(Member, "شما امروز وارد شده اید!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-09.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "شما امروز وارد شده اید", MessageIcon.Error);
         } else if (status == 3) {
            FormHelper.Add(new Forms.MessageForm(Member, "اعتبار هفتگی موجود نیست!"));
            SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-08.mp3", Config.Sound.Volume);
            ShowAlert(MainForm, Config.Gate.IP, "اعتبار هفتگی موجود نیست", MessageIcon.Error);
         } else {
            // Code 4 is the only refusal that falls through: the debt alert is shown and then the
            // logout or login below still runs.
            if (status == 4) {
               FormHelper.Add(new Forms.MessageForm(Member, "زمان پرداخت بدهی به پایان رسیده است!"));
               SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Errors\Error-05.mp3", Config.Sound.Volume);
               ShowAlert(MainForm, Config.Gate.IP, "شما بدهکار می باشید!", MessageIcon.Error);
            }
            // Logout applies when today's last roll call exists and its LogoutTime is still
            // 00:00:00, meaning it was never closed. When the registration has no planning,
            // GetRegisterStatus leaves LastRollCall null, so such a registration always takes the
            // login branch.
            if (LastRollCall != null && LastRollCall.LogoutTime.Compare(new Process.Time(0, 0, 0)) == 0 && Process.Date.Now().Sub(LastRollCall.Date) == 0) {
               #region Logout Section

               // LogoutTime is set only on the in-memory record before the duration check. A stay
               // that is too short therefore beeps and writes nothing to the database.
               LastRollCall.LogoutTime = Process.Time.Now();
               // totalMin is the gap between logout and login as returned by sub. It is compared
               // against 10 and later reduced in steps of Planning.Space * 60.
               int totalMin = LastRollCall.LogoutTime.sub(LastRollCall.LoginTime);
               if (totalMin < 10) {
                  System.Media.SystemSounds.Beep.Play();
               } else {
                  // The edited roll call must be saved successfully first. If Edit returns an
                  // exception, no extra sessions are added, no lock is freed, no door opens and no
                  // form is shown.
                  Exception Result = Log.Rollcall.Edit(Database, LastRollCall, Register);
                  if (Result == null) {
                     // Planning is non-null here, because GetRegisterStatus fills LastRollCall
                     // only when a planning exists.
                     if (Planning.Space > 0) {
                        // Each pass of the loop subtracts one Space block and adds a closed roll
                        // call while the remainder is still 0 or more and sessions are left.
                        // Example with Space 2: totalMin 250 becomes 130 (one added), then 10
                        // (another added), then -110 (nothing added), and the loop ends, so two
                        // extra roll calls are recorded.
                        do {
                           totalMin = totalMin - (Planning.Space * 60);
                           //فضای جبرانی به دوره ها اصافه می گردد
                           if (Register.SessionCount > 0 && totalMin >= 0) {
                              // The extra roll call uses the same time for login and logout, so it
                              // is stored as already closed and is never picked up later as an
                              // open visit.
                              Log.Rollcall NewRollCall = new Log.Rollcall(Process.Date.Now(), Process.Time.Now(), Process.Time.Now());
                              Result = Log.Rollcall.Add(Database, NewRollCall, Register);
                              if (Result == null) {
                                 if (Register.SessionCount > 0)
                                    Register.SessionCount = Register.SessionCount - 1;
                              }
                           }
                        } while (totalMin > 0);
                     }

                     //معضای قبل از تردد آزاد می شود
                     Log.Lock Lock = FreeLock(Database, Salon, Member);

                     // درب١ برای تردد آزاد می گردد
                     OpenDoor(MainForm, Config.Gate.IP, DoorAction.Logout, Salon, Register, Lock, "لطفا خارج شوید");

                     // صفحه آخرین تردد باز می گردد
                     Forms.RollCallForm RollCallForm = new Forms.RollCallForm(Database, Member, Register, Planning, Salon, Lock, DebtValue, Forms.RollCallType.Logout);
                     // The lock freed above is passed both to OpenDoor and to this form, so both
                     // can show its number on exit.
                     FormHelper.Add(RollCallForm);

                     // Config.Sound.Logout selects the exit cue, and any value outside 1 to 9
                     // plays nothing. Case 4 reads out only the remaining sessions, while case 5
                     // adds DateOut as well. Case 9 plays the debt cue first and plays the expiry
                     // cue only when there is no debt.
                     switch (Config.Sound.Logout) {
                        case 1:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-13.mp3", Config.Sound.Volume);
                           break;
                        case 2:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-03.mp3", Config.Sound.Volume);
                           break;
                        case 3:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-04.mp3", Config.Sound.Volume);
                           break;
                        case 4:
                           List<string> AudioFiles = SoundHelper.GenerateSessionAndExpireDate(null, Register.SessionCount);
                           SoundHelper.PlaySound(AudioFiles, Config.Sound.Volume);
                           break;
                        case 5:
                           List<string> AudioFiles1 = SoundHelper.GenerateSessionAndExpireDate(Register.DateOut, Register.SessionCount);
                           SoundHelper.PlaySound(AudioFiles1, Config.Sound.Volume);
                           break;
                        case 6:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-14.mp3", Config.Sound.Volume);
                           break;
                        case 7:
                           if (DebtValue > 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-15.mp3", Config.Sound.Volume);
                           break;
                        case 8:
                           // DateOut.Sub(today) being 0 or less means DateOut is today or earlier.
                           // Either that or zero remaining sessions triggers the expiry cue.
                           if (Register.SessionCount == 0 || Register.DateOut.Sub(Process.Date.Now()) <= 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-12.mp3", Config.Sound.Volume);
                           break;
                        case 9:
                           if (DebtValue > 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-15.mp3", Config.Sound.Volume);
                           else if (Register.SessionCount == 0 || Register.DateOut.Sub(Process.Date.Now()) <= 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-12.mp3", Config.Sound.Volume);
                           break;
                     }

                     // اطلاعات مربوط به خروج بعد از دری بان نمایش داده می شود
                     if (Config.RollCall.InformationType == 2 || Config.RollCall.InformationType == 3)
                        ShowDetails(MainForm, Config.Gate.IP, Salon, Register, Lock);

                     // خروج به دیگر نرم افزار متصل به سرور ارسال می گردد
                     if (Server != null)
                        Server.Send("LOGOUT:::" + Register.RegisterId.ToString() + ":::" + Register.Number.ToString() + ":::" + Register.SessionCount.ToString() + ":::" + Register.DateOut.ToString());
                  }
               }

               #endregion
            } else {
               // A fresh login is refused with a beep when today's last roll call ended less than
               // 10 ago as measured by sub. When DayChecker is on, a closed visit today has
               // already been refused with code 2, so this check matters only when DayChecker is
               // off.
               if (LastRollCall != null && LastRollCall.Date.Sub(Process.Date.Now()) == 0 && Process.Time.Now().sub(LastRollCall.LogoutTime) < 10) {
                  System.Media.SystemSounds.Beep.Play();
               } else {
                  #region Login Section

                  Log.Rollcall RollCall = null;
                  // A salon whose roll call type is 0, including any salon not in the
                  // configuration, records an entry that is already closed, with logout equal to
                  // login time. Other types leave the logout at 00:00:00, so the next pass on the
                  // same day is treated as a logout.
                  if (GetRollCallType(Salon) == 0)
                     RollCall = new Log.Rollcall(Process.Date.Now(), Process.Time.Now(), Process.Time.Now());
                  else
                     RollCall = new Log.Rollcall(Process.Date.Now(), Process.Time.Now(), new Process.Time(0, 0, 0));
                  // Only after this insert succeeds does the code decrement SessionCount, allocate
                  // a lock, open the door, show the form, play the sound and send the LOGIN:::
                  // message. That message carries RegisterId, Number, the already-decremented
                  // SessionCount and DateOut, separated by ":::".
                  Exception Result = Log.Rollcall.Add(Database, RollCall, Register);
                  if (Result == null) {
                     //آمار تردد آپدیت می گردد
                     Register.SessionCount = Register.SessionCount - 1;
                     //قفسه قبل از تردد تعیین می گردد
                     Log.Lock Lock = null;
                     // A lock is allocated only when the registration's planning asks for one.
                     // Otherwise the door and form receive a null lock.
                     if (Planning.AllocateLock) {
                        Lock = AllocateLock(Database, Salon, Register, Member);
                     }
                     // درب برای تردد باز می گردد
                     OpenDoor(MainForm, Config.Gate.IP, DoorAction.Login, Salon, Register, Lock, "لطفا وارد شوید");

                     // صفحه تردد باز می گردد
                     Forms.RollCallForm RollCallForm = new Forms.RollCallForm(Database, Member, Register, Planning, Salon, Lock, DebtValue, Forms.RollCallType.Login);
                     FormHelper.Add(RollCallForm);

                     // The entry cue map is not the same as the exit map: here case 6 is the debt
                     // cue, case 7 the expiry cue, and case 8 prefers debt over expiry. Any value
                     // outside 1 to 8 plays nothing.
                     switch (Config.Sound.Login) {
                        case 1:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-13.mp3", Config.Sound.Volume);
                           break;
                        case 2:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-01.mp3", Config.Sound.Volume);
                           break;
                        case 3:
                           SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-02.mp3", Config.Sound.Volume);
                           break;
                        case 4:
                           List<string> AudioFiles = SoundHelper.GenerateSessionAndExpireDate(null, Register.SessionCount);
                           SoundHelper.PlaySound(AudioFiles, Config.Sound.Volume);
                           break;
                        case 5:
                           List<string> AudioFiles1 = SoundHelper.GenerateSessionAndExpireDate(Register.DateOut, Register.SessionCount);
                           SoundHelper.PlaySound(AudioFiles1, Config.Sound.Volume);
                           break;
                        case 6:
                           if (DebtValue > 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-15.mp3", Config.Sound.Volume);
                           break;
                        case 7:
                           if (Register.SessionCount == 0 || Register.DateOut.Sub(Process.Date.Now()) <= 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-12.mp3", Config.Sound.Volume);
                           break;
                        case 8:
                           if (DebtValue > 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-15.mp3", Config.Sound.Volume);
                           else if (Register.SessionCount == 0 || Register.DateOut.Sub(Process.Date.Now()) <= 0)
                              SoundHelper.PlaySound(Application.StartupPath + @"\Sounds\Info\Info-12.mp3", Config.Sound.Volume);
                           break;
                     }

                     // اطلاعات مربوط به ورود بعد از دری بان نمایش داده می شود
                     if (Config.RollCall.InformationType == 1 || Config.RollCall.InformationType == 3)
                        ShowDetails(MainForm, Config.Gate.IP, Salon, Register, Lock);

                     // ورود به دیگر نرم افزار متصل به سرور ارسال می گردد
                     if (Server != null)
                        Server.Send("LOGIN:::" + Register.RegisterId.ToString() + ":::" + Register.Number.ToString() + ":::" + Register.SessionCount.ToString() + ":::" + Register.DateOut.ToString());
                  }

                  #endregion
               }
            }
         }
      }

      #endregion

      #region GetRegisterStatus Method

      /// <summary>
      /// Codes returned: 0 passage allowed, 1 outside the time table, 2 already completed a visit
      /// today (only when DayChecker is on), 3 weekly maximum reached, 4 debt once the registration
      /// date has passed. A register without planning always gives 0 and leaves LastRollCall null.
      /// This method also overwrites the static DebtValue.
      /// </summary>
      public static byte GetRegisterStatus(Log.Register Register, Log.Database Database, out Log.Rollcall LastRollCall, out Log.Planning Planning) {
         // LastRollCall starts out null. When the registration has no planning, both outputs stay
         // null except Planning, and the method returns 0 without checking anything.
         LastRollCall = null;
         Planning = Register.GetPlanning(Database);
         Process.Time NowTime = Process.Time.Now();
         Process.Date NowDate = Process.Date.Now();

         if (Planning != null) {
            //بررسی زمان تعیین شده برای ورود
            if (Planning.timeTableCollection.GetByDateTime(NowDate, NowTime) == false) {
               return 1;
            }
            // LastRollCall is this registration's latest roll call on today's date. The caller
            // uses it to decide between logout and login.
            LastRollCall = Log.Rollcall.GetLastRollCall(Database, null, Register, NowDate);
            //بررسی حضور در روز
            if (Planning.DayChecker) {
               // With DayChecker on, a roll call today that is already closed means the visit is
               // finished, so code 2 is returned. A roll call that is still open passes, so the
               // member can be logged out.
               if (LastRollCall != null && LastRollCall.LogoutTime.Compare(new Process.Time(0, 0, 0)) != 0)
                  return 2;
            }
            Process.Date weekStartDate = null;
            Process.Date weekEndDate = null;
            // The week's start and end dates are filled in by GetWeekNumber from the
            // registration's StartDate and today's date, and this week's roll call rows are then
            // counted between them.
            Process.Date.GetWeekNumber(Register.StartDate, NowDate, ref weekStartDate, ref weekEndDate);
            // Code 3 is returned when the week's row count has reached Planning.Max and there is
            // no open roll call today. Example with Max 3: three rows this week and today's roll
            // call closed gives 3. If today's roll call is still open, the check passes so the
            // exit can still be recorded.
            System.Data.DataTable thisweekRollcalls = Log.Rollcall.GetRollCalls(Database, Register, weekStartDate, weekEndDate);
            //بررسی اعتبار هفتگی
            if (thisweekRollcalls != null && thisweekRollcalls.Rows.Count >= Planning.Max && (LastRollCall == null || (LastRollCall != null && LastRollCall.LogoutTime.Compare(new Process.Time(0, 0, 0)) != 0)))
               return 3;
            //بررسي تاريخ شروع ثبت نام
            int Result = Process.Date.Now().Sub(Register.LogDate);
            // Result of 0 or more means today is on or after the registration's LogDate. Only then
            // is the member's debt fetched into the static DebtValue, and any positive amount
            // gives code 4.
            if (Result >= 0) {
               Log.Member Member = Register.GetMember(Database);
               if (Member != null) {
                  DebtValue = Log.Member.GetDebtor(Database, Member);
                  if (Member != null && DebtValue > 0) {
                     return 4;
                  }
               }
            }
         }
         // Reached when every check passed, or when the registration has no planning at all.
         return 0;
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Returns the registrations valid for this salon, plus those that have today's last roll
      /// call in it. Entries from the second list are appended only when their RegisterId is not
      /// already present, and the result is never null.
      /// </summary>
      private static List<Log.Register> GetValidationRegisters(Log.Database Database, Log.Member Member, Log.Salon Salon) {
         List<Log.Register> Registers = Log.Register.GetListOfValidationRegisters(Database, Member, Salon);
         List<Log.Register> LastRollCallregisters = Log.Rollcall.GetRegistersLastOfRollCall(Database, Member, Salon, Process.Date.Now());
         // A null list becomes an empty one. The salon overload loops over the result without
         // checking for null and relies on this.
         Registers = Registers == null ? new List<Log.Register>() : Registers;
         for (int LIndex = 0; LastRollCallregisters != null && LIndex < LastRollCallregisters.Count; LIndex++) {
            bool AddValid = false;
            for (int Index = 0; Registers != null && Index < Registers.Count; Index++) {
               if (LastRollCallregisters[LIndex].RegisterId == Registers[Index].RegisterId) {
                  AddValid = true;
                  break;
               }
            }
            if (!AddValid)
               Registers.Add(LastRollCallregisters[LIndex]);
         }
         return Registers;
      }

      /// <summary>
      /// Maps each registration to its planning's salon and keeps the first salon seen for each
      /// SalonId, in the order the registrations are given. A null registration list gives an empty
      /// salon list.
      /// </summary>
      private static List<Log.Salon> GetSalonsByRegisters(Log.Database Database, List<Log.Register> Registers) {
         List<Log.Salon> Salons = new List<Log.Salon>();
         for (int RIndex = 0; Registers != null && RIndex < Registers.Count; RIndex++) {
            Log.Planning p = Registers[RIndex].GetPlanning(Database);
            Log.Salon s = p.GetSalon(Database);
            bool IsAdd = false;
            for (int Index = 0; Index < Salons.Count; Index++) {
               if (Salons[Index].SalonId == s.SalonId) {
                  IsAdd = true;
                  break;
               }
            }
            if (!IsAdd)
               Salons.Add(s);
         }
         return Salons;
      }

      /// <summary>
      /// Looks up the configured roll call type for a salon. Salons 1 to 3 are checked as one
      /// else-if chain, while salon 4 is checked on its own, so a salon-4 match overrides an
      /// earlier one. A salon matching no ID gives 0.
      /// </summary>
      private static byte GetRollCallType(Log.Salon Salon) {
         int Type = 0;
         if (Salon.SalonId == Config.Gate.Salon1.ID)
            Type = Config.Gate.Salon1.RollCallType;
         else if (Salon.SalonId == Config.Gate.Salon2.ID)
            Type = Config.Gate.Salon2.RollCallType;
         else if (Salon.SalonId == Config.Gate.Salon3.ID)
            Type = Config.Gate.Salon3.RollCallType;
         if (Salon.SalonId == Config.Gate.Salon4.ID)
            Type = Config.Gate.Salon4.RollCallType;
         return (byte)Type;
      }

      /// <summary>
      /// Hands the active registrations to a RegistersForm together with the database, MainForm and
      /// FormHelper, and shows it through FormHelper.
      /// </summary>
      private static void ShowSelectionRegister(FormHelper FormHelper, Log.Database Database, Log.Member Member, List<Log.Register> Registers) {
         FormHelper.Add(new Forms.RegistersForm(Database, MainForm, FormHelper, Member, Registers.ToArray()));
      }

      /// <summary>
      /// Returns true as soon as any salon matches one of the four configured IDs. A null or empty
      /// list returns false.
      /// </summary>
      private static bool SalonIsValidate(List<Log.Salon> Salons) {
         for (int Index = 0; Salons != null && Index < Salons.Count; Index++) {
            if (Salons[Index].SalonId == Config.Gate.Salon1.ID || Salons[Index].SalonId == Config.Gate.Salon2.ID || Salons[Index].SalonId == Config.Gate.Salon3.ID || Salons[Index].SalonId == Config.Gate.Salon4.ID)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Turns the salon's configured door number from 1-based into 0-based, with 0 or less clamped
      /// to 0, so DoorIndex 2 becomes 1. OpenTime is the configured time in seconds, which callers
      /// multiply by 1000. Returns false with zeros when the salon is not configured.
      /// </summary>
      private static bool GetSalonInfo(Log.Salon Salon, out int DoorIndex, out int OpenTime) {
         if (Salon.SalonId == Config.Gate.Salon1.ID) {
            DoorIndex = Config.Gate.Salon1.DoorIndex > 0 ? Config.Gate.Salon1.DoorIndex - 1 : 0;
            OpenTime = Config.Gate.Salon1.Time;
            return true;
         } else if (Salon.SalonId == Config.Gate.Salon2.ID) {
            DoorIndex = Config.Gate.Salon2.DoorIndex > 0 ? Config.Gate.Salon2.DoorIndex - 1 : 0;
            OpenTime = Config.Gate.Salon2.Time;
            return true;
         } else if (Salon.SalonId == Config.Gate.Salon3.ID) {
            DoorIndex = Config.Gate.Salon3.DoorIndex > 0 ? Config.Gate.Salon3.DoorIndex - 1 : 0;
            OpenTime = Config.Gate.Salon3.Time;
            return true;
         } else if (Salon.SalonId == Config.Gate.Salon4.ID) {
            DoorIndex = Config.Gate.Salon4.DoorIndex > 0 ? Config.Gate.Salon4.DoorIndex - 1 : 0;
            OpenTime = Config.Gate.Salon4.Time;
            return true;
         } else {
            DoorIndex = 0;
            OpenTime = 0;
            return false;
         }
      }

      #endregion

      #region Show Methods

      /// <summary>
      /// Builds the detail text selected by Config.RollCall.InformationDetails. It stays empty for
      /// values outside 1 to 6, and for case 6 when no lock is given. The first two SDK branches
      /// delay the display through a timer set to the salon's open time, the third SDK branch does
      /// nothing, and the last one shows the text at once with every number's digits reversed.
      /// </summary>
      private static void ShowDetails(Forms.Main.MainForm MainForm, string IP, Log.Salon Salon, Log.Register Register, Log.Lock Lock) {
         #region PRL0HA613.SDK
         if (MainForm.PRL0HA613SDK != null) {
            string Details = "";
            switch (Config.RollCall.InformationDetails) {
               case 1: Details = string.Format("تاریخ پایان : {0}/{1}/{2}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year); break;
               // Number minus SessionCount gives the sessions already used. For example, Number 12
               // with SessionCount 9 shows 3.
               case 2: Details = string.Format("تعداد حضور : {0}", Register.Number - Register.SessionCount); break;
               case 3: Details = string.Format("تعداد جلسات : {0}", Register.SessionCount); break;
               case 4: Details = string.Format("تاریخ پایان : {0}/{1}/{2}\nتعداد جلسات : {3}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year, Register.SessionCount); break;
               case 5: Details = string.Format("تاریخ پایان : {0}/{1}/{2}\nتعداد جلسات : {3}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year, Register.Number - Register.SessionCount); break;
               case 6: if (Lock != null) Details = string.Format("رختکن : {0}", Lock.Number); break;
            }
            GetSalonInfo(Salon, out _, out int OpenTime);
            // The timer is created with the salon's open time converted to milliseconds. Its Tick
            // then shows the text for InformationTime seconds.
            Process.Timer t = new Process.Timer((uint)(OpenTime * 1000), 1, 1);
            t.Tick += (object Sender) => {
               MainForm.PRL0HA613SDK.ShowMessage(Details, (uint)(Config.RollCall.InformationTime * 1000), PRL0HA613.MessageBoxIcon.None);
            };
            t.Enabled = true;
         } 
         #endregion
         #region PRL0HA216V1.SDK
         else if (MainForm.PRL0HA216V1SDK != null) {
            string Details = "";
            switch (Config.RollCall.InformationDetails) {
               case 1: Details = string.Format("تاریخ پایان : {0}/{1}/{2}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year); break;
               case 2: Details = string.Format("تعداد حضور : {0}", Register.Number - Register.SessionCount); break;
               case 3: Details = string.Format("تعداد جلسات : {0}", Register.SessionCount); break;
               case 4: Details = string.Format("تاریخ پایان : {0}/{1}/{2}\nتعداد جلسات : {3}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year, Register.SessionCount); break;
               case 5: Details = string.Format("تاریخ پایان : {0}/{1}/{2}\nتعداد جلسات : {3}", Register.DateOut.Day, Register.DateOut.Month, Register.DateOut.Year, Register.Number - Register.SessionCount); break;
               case 6: if (Lock != null) Details = string.Format("رختکن : {0}", Lock.Number); break;
            }
            GetSalonInfo(Salon, out _, out int OpenTime);
            Process.Timer t = new Process.Timer((uint)(OpenTime * 1000), 1, 1);
            t.Tick += (object Sender) => {
               MainForm.PRL0HA216V1SDK.ShowMessage(Details, (uint)(Config.RollCall.InformationTime * 1000), PRL0HA216V1.MessageBoxIcon.None);
            };
            t.Enabled = true;
         } 
         #endregion
         #region PRL0HA216V2.SDK
         else if (MainForm.PRL0HA216V2SDK != null) {
         } 
         #endregion
         #region TIMAX.SDK
         else if (MainForm.TIMAXSDK != null) {
            string Details = "";
            switch (Config.RollCall.InformationDetails) {
               // Each number is passed through ReverseString, so a year such as 1403 is written as
               // 3041, while a single digit stays the same.
               case 1: Details = string.Format("ت : {0}/{1}/{2}", ReverseString(Register.DateOut.Day), ReverseString(Register.DateOut.Month), ReverseString(Register.DateOut.Year)); break;
               case 2: Details = string.Format("ج : {0}", ReverseString(Register.Number - Register.SessionCount)); break;
               case 3: Details = string.Format("ج : {0}", ReverseString(Register.SessionCount)); break;
               case 4: Details = string.Format("ت : {0}/{1}/{2} ج : {3}", ReverseString(Register.DateOut.Day), ReverseString(Register.DateOut.Month), ReverseString(Register.DateOut.Year), ReverseString(Register.SessionCount)); break;
               case 5: Details = string.Format("ت : {0}/{1}/{2} ج : {3}", ReverseString(Register.DateOut.Day), ReverseString(Register.DateOut.Month), ReverseString(Register.DateOut.Year), ReverseString(Register.Number - Register.SessionCount)); break;
               case 6: if (Lock != null) Details = string.Format("رختکن : {0}", ReverseString(Lock.Number)); break;
            }
            MainForm.TIMAXSDK.ShowAlert(Details, IP, Config.RollCall.InformationTime * 1000);
         } 
         #endregion
      }

      /// <summary>
      /// Maps the generic icon onto each SDK's own icon enum, and None or any unlisted value stays
      /// None. The first three branches exclude one another, but the last check is a separate if,
      /// so that device also gets the alert when an earlier SDK already handled it.
      /// </summary>
      private static void ShowAlert(Forms.Main.MainForm MainForm, string IP, string Text, MessageIcon Icon) {
         #region PRL0HA613.SDK
         if (MainForm.PRL0HA613SDK != null) {
            PRL0HA613.MessageBoxIcon _Icon = PRL0HA613.MessageBoxIcon.None;
            switch (Icon) {
               case MessageIcon.Error: _Icon = PRL0HA613.MessageBoxIcon.Error; break;
               case MessageIcon.Info: _Icon = PRL0HA613.MessageBoxIcon.Info; break;
               case MessageIcon.Warning: _Icon = PRL0HA613.MessageBoxIcon.Warning; break;
               case MessageIcon.Question: _Icon = PRL0HA613.MessageBoxIcon.Question; break;
            }
            MainForm.PRL0HA613SDK.ShowMessage(Text, (uint)(Config.Gate.MessageTime * 1000), _Icon);
         } 
         #endregion
         #region PRL0HA216V1.SDK
         else if (MainForm.PRL0HA216V1SDK != null) {
            PRL0HA216V1.MessageBoxIcon _Icon = PRL0HA216V1.MessageBoxIcon.None;
            switch (Icon) {
               case MessageIcon.Error: _Icon = PRL0HA216V1.MessageBoxIcon.Error; break;
               case MessageIcon.Info: _Icon = PRL0HA216V1.MessageBoxIcon.Info; break;
               case MessageIcon.Warning: _Icon = PRL0HA216V1.MessageBoxIcon.Warning; break;
               case MessageIcon.Question: _Icon = PRL0HA216V1.MessageBoxIcon.Question; break;
            }
            MainForm.PRL0HA216V1SDK.ShowMessage(Text, (uint)(Config.Gate.MessageTime * 1000), _Icon);
         } 
         #endregion
         #region PRL0HA216V2.SDK
         else if (MainForm.PRL0HA216V2SDK != null) {
            // This SDK takes its display time as a Delay converted from MessageTime seconds,
            // rather than milliseconds, and also receives a fixed button caption.
            PRL0HA216V2.Delay d = PRL0HA216V2.SDK.SecondToDelay(Config.Gate.MessageTime);
            PRL0HA216V2.Direction dir = PRL0HA216V2.Direction.Forward;
            PRL0HA216V2.MessageIcon _Icon = PRL0HA216V2.MessageIcon.None;
            switch (Icon) {
               case MessageIcon.Error: _Icon = PRL0HA216V2.MessageIcon.Error; break;
               case MessageIcon.Info: _Icon = PRL0HA216V2.MessageIcon.Info; break;
               case MessageIcon.Warning: _Icon = PRL0HA216V2.MessageIcon.Warning; break;
               case MessageIcon.Question: _Icon = PRL0HA216V2.MessageIcon.Question; break;
            }
            MainForm.PRL0HA216V2SDK.ShowAlert(_Icon, dir, Text, "تایید", d);
         } 
         #endregion
         #region TIMAX.SDK
         if (MainForm.TIMAXSDK != null) {
            MainForm.TIMAXSDK.ShowAlert(Text, IP, Config.Gate.MessageTime * 1000);
         }
         #endregion
      }

      /// <summary>
      /// Opens the salon's door for the given direction. It returns without acting when the salon
      /// is not configured. The third SDK branch dereferences Register, so a non-null registration
      /// is required whenever that SDK is present. In the last branch, login always drives channel
      /// or relay 1 and logout drives 2, as chosen by Config.Gate.ControllerType.
      /// </summary>
      public static void OpenDoor(Forms.Main.MainForm MainForm, string IP, DoorAction Action, Log.Salon Salon, Log.Register Register = null, Log.Lock LockRoom = null, string Text = null) {
         #region Get Salon Info
         if (!GetSalonInfo(Salon, out int DoorIndex, out int OpenTime))
            return;
         #endregion

         #region PRL0HA613.SDK
         if (MainForm.PRL0HA613SDK != null) {
            PRL0HA613.DoorAction _Action = PRL0HA613.DoorAction.None;
            switch (Action) {
               case DoorAction.Login: _Action = PRL0HA613.DoorAction.Login; break;
               case DoorAction.Logout: _Action = PRL0HA613.DoorAction.Logout; break;
            }
            // This SDK is driven through its single Door, so DoorIndex plays no part here.
            MainForm.PRL0HA613SDK.Door.Open(_Action, (uint)(OpenTime * 1000));
         } 
         #endregion
         #region PRL0HA216V1.SDK
         else if (MainForm.PRL0HA216V1SDK != null) {
            PRL0HA216V1.DoorAction _Action = PRL0HA216V1.DoorAction.None;
            switch (Action) {
               case DoorAction.Login: _Action = PRL0HA216V1.DoorAction.Login; break;
               case DoorAction.Logout: _Action = PRL0HA216V1.DoorAction.Logout; break;
            }
            // DoorIndex is the 0-based value from GetSalonInfo. For example, a configured door 1
            // indexes Doors[0].
            MainForm.PRL0HA216V1SDK.Doors[DoorIndex].Open(_Action, (uint)(OpenTime * 1000));
         } 
         #endregion
         #region PRL0HA216V2.SDK
         else if (MainForm.PRL0HA216V2SDK != null) {
            PRL0HA216V2.Direction _Action = PRL0HA216V2.Direction.Forward;
            PRL0HA216V2.Delay lockDelay = PRL0HA216V2.SDK.SecondToDelay(OpenTime);
            PRL0HA216V2.Delay reedDelay = PRL0HA216V2.SDK.SecondToDelay(OpenTime);
            // Enum.Parse also accepts a numeric string, so DoorIndex 1 yields the Lock value whose
            // underlying number is 1.
            PRL0HA216V2.Lock _Lock = (PRL0HA216V2.Lock)Enum.Parse(typeof(PRL0HA216V2.Lock), DoorIndex.ToString());
            // The remaining sessions and DateOut are sent to the device as it opens. When there is
            // no lock, the lock number is 0.
            ushort Session = (ushort)Register.SessionCount;
            ushort Year = (ushort)Register.DateOut.Year;
            byte Month = (byte)Register.DateOut.Month;
            byte Day = (byte)Register.DateOut.Day;
            ushort Number = LockRoom != null ? (ushort)LockRoom.Number : (ushort)0;
            MainForm.PRL0HA216V2SDK.ShowSession(_Action, lockDelay, _Lock, reedDelay, Session, Year, Month, Day, Number, Text);
         } 
         #endregion
         #region TIMAX.SDK
         else if (MainForm.TIMAXSDK != null) {
            if (Action == DoorAction.Login) {
               // This branch ignores the Text parameter and always shows its own fixed prompt.
               ShowAlert(MainForm, IP, "لطفا وارد شوید", MessageIcon.None);

               // ControllerType 0 switches TIMAX relay 1 from a timer Tick. The open time is cast
               // to byte, so it must fit in 0 to 255 seconds.
               if (Config.Gate.ControllerType == 0) {
                  Process.Timer t = new Process.Timer(500, 500, 1);
                  t.Tick += (object Sender) => {
                     MainForm.TIMAXSDK.SetRelay(1, Config.Gate.IP, (byte)OpenTime);
                  };
                  t.Enabled = true;
               } else if (Config.Gate.ControllerType == 1 || Config.Gate.ControllerType == 2 || Config.Gate.ControllerType == 4) {
                  string Command = "";
                  if (Config.Gate.ControllerType == 1)
                     // Com پنل
                     Command = string.Format("CMD-ID:000-NAME:DOOR-DELAY:{0}", OpenTime * 1000);
                  else if (Config.Gate.ControllerType == 2)
                     //Com Raw پنل
                     Command = "CMD-ID:000-NAME:OPEN-INDEX:1-DELAY:1000";
                  else if (Config.Gate.ControllerType == 4) {
                     byte[] data = new byte[] { 0xEF, 0x01, 0x00, 0x00, 0x04, 0x00, 0x01, 0x05, 0x00, 0x00, 0x0A };
                     ExecuteCommand(data);
                     return;
                  }
                  ExecuteCommand(Command);
               } else if (Config.Gate.ControllerType == 3) {
                  // Type 3 creates a serial SDK at 19200 baud inside the Tick, opens channel 1 for
                  // OpenTime milliseconds, sleeps one second and stops. The sleep blocks whichever
                  // thread raises Tick.
                  Process.Timer t = new Process.Timer(500, 500, 1);
                  t.Tick += (object Sender) => {
                     PRN0N1117.SDK AVASDK = new PRN0N1117.SDK(Config.Gate.ControllerPort, 19200, 3, "");
                     AVASDK.Start();
                     AVASDK.Open(1, (ushort)(OpenTime * 1000));
                     Thread.Sleep(1000);
                     AVASDK.Stop();
                  };
                  t.Enabled = true;
               }
            } else if (Action == DoorAction.Logout) {
               // The exit side mirrors the entry side but uses relay or channel 2 and index 2.
               ShowAlert(MainForm, IP, "لطفا خارج شوید", MessageIcon.None);

               if (Config.Gate.ControllerType == 0) {
                  Process.Timer t = new Process.Timer(500, 500, 1);
                  t.Tick += (object Sender) => {
                     MainForm.TIMAXSDK.SetRelay(2, Config.Gate.IP, (byte)OpenTime);
                  };
                  t.Enabled = true;
               } else if (Config.Gate.ControllerType == 1 || Config.Gate.ControllerType == 2 || Config.Gate.ControllerType == 4) {
                  string Command = "";
                  if (Config.Gate.ControllerType == 1)
                     Command = string.Format("CMD-ID:000-NAME:DOOR-DELAY:{0}", OpenTime * 1000);
                  else if (Config.Gate.ControllerType == 2)
                     Command = "CMD-ID:000-NAME:OPEN-INDEX:2-DELAY:1000";
                  else if (Config.Gate.ControllerType == 4) {
                     byte[] data = new byte[] { 0xEF, 0x01, 0x00, 0x00, 0x04, 0x00, 0x02, 0x05, 0x00, 0x00, 0x0B };
                     ExecuteCommand(data);
                  }
                  ExecuteCommand(Command);
               } else if (Config.Gate.ControllerType == 3) {
                  Process.Timer t = new Process.Timer(500, 500, 1);
                  t.Tick += (object Sender) => {
                     PRN0N1117.SDK AVASDK = new PRN0N1117.SDK(Config.Gate.ControllerPort, 19200, 3, "");
                     AVASDK.Start();
                     AVASDK.Open(2, (ushort)(OpenTime * 1000));
                     Thread.Sleep(1000);
                     AVASDK.Stop();
                  };
                  t.Enabled = true;
               }
            }
         }
         #endregion
      }

      /// <summary>
      /// Manual door opening by a 0-based door number, with a fixed 3 seconds on every device.
      /// Relay, channel and index numbers on the last branch are Door + 1, so Door 0 drives 1.
      /// </summary>
      public static void OpenDoor(Forms.Main.MainForm MainForm, byte Door) {
         #region PRL0HA613.SDK
         if (MainForm.PRL0HA613SDK != null) {
            MainForm.PRL0HA613SDK.Door.Open(PRL0HA613.DoorAction.None, 3000);
         } 
         #endregion
         #region PRL0HA216V1.SDK
         else if (MainForm.PRL0HA216V1SDK != null) {
            MainForm.PRL0HA216V1SDK.Doors[Door].Open(PRL0HA216V1.DoorAction.None, 3000);
         } 
         #endregion
         #region PRL0HA216V2.SDK
         else if (MainForm.PRL0HA216V2SDK != null) {
            // As in the other overload, the numeric string is parsed to the Lock value with that
            // underlying number. The default Delay is passed as the open time.
            PRL0HA216V2.Lock _Lock = (PRL0HA216V2.Lock)Enum.Parse(typeof(PRL0HA216V2.Lock), Door.ToString());
            MainForm.PRL0HA216V2SDK.OpenLock(_Lock, default(PRL0HA216V2.Delay));
         } 
         #endregion
         #region TIMAX.SDK
         else if (MainForm.TIMAXSDK != null) {

            if (Config.Gate.ControllerType == 0) {
               Process.Timer t = new Process.Timer(500, 500, 1);
               t.Tick += (object Sender) => {
                  // The relay time here is a fixed 3, not a configured value.
                  MainForm.TIMAXSDK.SetRelay((byte)(Door + 1), Config.Gate.IP, 3);
               };
               t.Enabled = true;
            } else if (Config.Gate.ControllerType == 1 || Config.Gate.ControllerType == 2 || Config.Gate.ControllerType == 4) {
               string Command = "";
               if (Config.Gate.ControllerType == 1)
                  Command = "CMD-ID:000-NAME:DOOR-DELAY:3000";
               else if (Config.Gate.ControllerType == 2)
                  Command = string.Format("CMD-ID:000-NAME:OPEN-INDEX:{0}-DELAY:1000", Door + 1);
               else if (Config.Gate.ControllerType == 4) {
                  // For type 4, only doors 0 and 1 have a byte frame.
                  if (Door == 0) {
                     byte[] data = new byte[] { 0xEF, 0x01, 0x00, 0x00, 0x04, 0x00, 0x01, 0x05, 0x00, 0x00, 0x0A };
                     ExecuteCommand(data);
                     return;
                  } else if (Door == 1) {
                     byte[] data = new byte[] { 0xEF, 0x01, 0x00, 0x00, 0x04, 0x00, 0x02, 0x05, 0x00, 0x00, 0x0B };
                     ExecuteCommand(data);
                     return;
                  }
               }
               ExecuteCommand(Command);
            } else if (Config.Gate.ControllerType == 3) {
               Process.Timer t = new Process.Timer(500, 500, 1);
               t.Tick += (object Sender) => {
                  PRN0N1117.SDK AVASDK = new PRN0N1117.SDK(Config.Gate.ControllerPort, 19200, 3, "");
                  AVASDK.Start();
                  AVASDK.Open((byte)(Door + 1), 3000);
                  Thread.Sleep(1000);
                  AVASDK.Stop();
               };
               t.Enabled = true;
            }
         } 
         #endregion
      }

      /// <summary>
      /// Opens the configured controller port at 9600 baud with a one-second write timeout, writes
      /// the text and always closes the port in finally. Any exception is only written to the
      /// console and is not rethrown, so callers go on as if the command was sent.
      /// </summary>
      private static void ExecuteCommand(string Command) {
         SerialPort port = null;
         try {
            port = new SerialPort(Config.Gate.ControllerPort, 9600);
            port.WriteTimeout = 1000;
            port.Open();
            port.Write(Command);
         } catch (Exception Error) {
            Console.Write(Error.Message);
         } finally {
            if (port != null && port.IsOpen) {
               port.Close();
            }
            port = null;
         }
      }

      /// <summary>
      /// Same as the text overload, but writes the whole byte array.
      /// </summary>
      private static void ExecuteCommand(byte[] Data) {
         SerialPort port = null;
         try {
            port = new SerialPort(Config.Gate.ControllerPort, 9600);
            port.WriteTimeout = 1000;
            port.Open();
            port.Write(Data, 0, Data.Length);
         } catch (Exception Error) {
            Console.Write(Error.Message);
         } finally {
            if (port != null && port.IsOpen) {
               port.Close();
            }
            port = null;
         }
      }

      /// <summary>
      /// Asks the device to let the member pick a salon. The first two SDKs show their own salon
      /// screen for 5000 ms and do not use the list, while the third receives the salon titles in
      /// list order. With any other device nothing is shown.
      /// </summary>
      private static void ShowSelection(Forms.Main.MainForm MainForm, List<Log.Salon> Salons) {
         #region PRL0HA613.SDK
         if (MainForm.PRL0HA613SDK != null) {
            MainForm.PRL0HA613SDK.ShowSalon(5000);
         } 
         #endregion
         #region PRL0HA216V1.SDK
         else if (MainForm.PRL0HA216V1SDK != null) {
            MainForm.PRL0HA216V1SDK.ShowSalon(5000);
         } 
         #endregion
         #region PRL0HA216V2.SDK
         else if (MainForm.PRL0HA216V2SDK != null) {
            PRL0HA216V2.Delay d = PRL0HA216V2.Delay.Second2;
            PRL0HA216V2.Direction dir = PRL0HA216V2.Direction.Forward;
            List<string> strSalons = new List<string>();
            for (int Index = 0; Index < Salons.Count; Index++) {
               strSalons.Add(Salons[Index].Title);
            }
            MainForm.PRL0HA216V2SDK.ShowSelection(dir, d, strSalons);
         } 
         #endregion
      }

      /// <summary>
      /// Returns a lock already delivered to the member in this salon before looking at
      /// Config.Lock.Status, so such a lock is returned even when locks are switched off. Type 1
      /// picks a random free, enabled lock and makes up to three attempts, reloading the list each
      /// time. Type 2 tries only the first free lock. Any other type, or no success, returns null.
      /// </summary>
      private static Log.Lock AllocateLock(Log.Database Database, Log.Salon Salon, Log.Register Register, Log.Member Member) {
         Log.Lock[] oldLock = Log.Lock.GetDelivredLocks(Database, Member, null, Salon);
         if (oldLock != null && oldLock.Length > 0) {
            return oldLock[0];
         }
         if (!Config.Lock.Status)
            return null;
         //اختصاص قفسه تصادفي
         if (Config.Lock.AllocateType == 1) {
            int count = 0;
            do {
               Log.Lock[] locks = Log.Lock.GetList(Database, Salon);
               List<Log.Lock> outLocks = new List<Log.Lock>();
               for (int Index = 0; locks != null && Index < locks.Length; Index++) {
                  if (!locks[Index].Busy && locks[Index].Enabled) {
                     outLocks.Add(locks[Index]);
                  }
               }
               if (outLocks != null && outLocks.Count > 0) {
                  // Each attempt builds a new Random and reloads the list, so a retry can pick a
                  // different lock after a failed delivery.
                  Random r = new Random();
                  int m = r.Next(0, outLocks.Count);
                  var Result = Log.LockHistory.DeliveryLockToMember(Database, Member, outLocks[m], Process.Date.Now(), Process.Time.Now(), out _);
                  if (Result == null)
                     return outLocks[m];
               }
               count++;
            } while (count < 3);
         } 
         //اختصاص قفسه اولین قفسه
         else if (Config.Lock.AllocateType == 2) {
            Log.Lock[] locks = Log.Lock.GetList(Database, Salon);
            List<Log.Lock> outLocks = new List<Log.Lock>();
            for (int Index = 0; locks != null && Index < locks.Length; Index++) {
               if (!locks[Index].Busy && locks[Index].Enabled) {
                  outLocks.Add(locks[Index]);
               }
            }
            if (outLocks != null && outLocks.Count > 0) {
               var Result = Log.LockHistory.DeliveryLockToMember(Database, Member, outLocks[0], Process.Date.Now(), Process.Time.Now(), out _);
               if (Result == null)
                  return outLocks[0];
            }
         }
         return null;
      }

      /// <summary>
      /// Only when locks are switched on: takes back the first lock delivered to the member in this
      /// salon, if it is enabled, trying the return up to three times. The lock is returned so the
      /// door and form can show its number; null means nothing was freed.
      /// </summary>
      private static Log.Lock FreeLock(Log.Database Database, Log.Salon Salon, Log.Member Member) {
         if (!Config.Lock.Status)
            return null;
         Log.Lock[] oldLock = Log.Lock.GetDelivredLocks(Database, Member, null, Salon);
         if (oldLock != null && oldLock.Length > 0 && oldLock[0].Enabled) {
            int count = 0;
            do {
               var Result = Log.LockHistory.DeliveryLockFromMember(Database, Member, oldLock[0], Process.Date.Now(), Process.Time.Now(), out _);
               if (Result == null)
                  return oldLock[0];
               count++;
            } while (count < 3);
         }
         return null;
      }

      /// <summary>
      /// Reverses the decimal digits of a number, so 25 becomes "52". A negative number keeps its
      /// sign character, which moves to the end.
      /// </summary>
      private static string ReverseString(int Data) {
         char[] charArray = Data.ToString().ToCharArray();
         Array.Reverse(charArray);
         return new string(charArray);
      }

      #endregion

      /// <summary>
      /// Pairs a registration with its status code, so that after the loop the first Validation
      /// overload can pick the failure message by code priority.
      /// </summary>
      private struct RegisterStatus {
         public Log.Register Register;
         public int Status;
         public RegisterStatus(Log.Register Register, int Status) {
            this.Register = Register;
            this.Status = Status;
         }
      }
   }
}
