using System;
using System.Globalization;


namespace belroRex
{
    /// <summary>
    /// Every method takes and returns dates as text in year, month, day order joined by perDate's
    /// separator character.
    /// </summary>
    public static class Convert
    {

        /// <summary>
        /// A single shared instance supplies the separator, the validation and the Persian
        /// formatting for every method.
        /// </summary>
        private static cDate perDate;

        /// <summary>
        /// Runs once before first use, so perDate is never null inside the static methods.
        /// </summary>
        static Convert()
        {
            perDate = new cDate();
        }


        /// <summary>
        /// Split the date  
        /// </summary>
        static string[] splitDate(string strDate)
        {
            // The parts are expected in year, month, day order, split on the same separator that
            // every output string uses.
            string[] Date = strDate.Split(perDate.separatorChar);
            // Fewer than three parts, or an empty year, month or day, is rejected with the Persian
            // error message. Parts after the third are ignored.
            if (Date == null || Date.Length < 3 || Date[0].Length == 0 || Date[0] == null || Date[2].Length == 0 || Date[2] == null || Date[1].Length == 0 || Date[1] == null)
                throw new Exception("تاریخ وارد شده معتبر نیست");
            return Date;
        }

        /// <summary>
        /// Parses strDate in the given calendar and returns the matching DateTime. Invalid input
        /// throws an Exception with a Persian message.
        /// </summary>
        static DateTime _toGregorian(String strDate, Calendar Cal)
        {
            // A date that perDate does not consider full is first expanded by fullDate, so the
            // validity check and the split below always see the expanded form.
            if (!perDate.isFullDate(strDate))
                strDate = perDate.fullDate(strDate);
            // Validation runs before splitting, so every caller gets the same Persian error
            // message for dates perDate rejects, whichever Calendar is passed in.
            if (!perDate.isValidDate(strDate)) throw new Exception("تاریخ وارد شده معتبر نیست");
            string[] Date = splitDate(strDate);
            // The time of day is fixed and never reaches the output; only year, month and day are
            // read back. Cal.ToDateTime throws ArgumentOutOfRangeException when the numbers are
            // not a valid date in Cal, and int.Parse throws FormatException on non-numeric parts.
            return Cal.ToDateTime(int.Parse(Date[0]), int.Parse(Date[1]), int.Parse(Date[2]), 11, 43, 0, 0);
        }

        /// <summary>
        /// Convert a Persian date to Gregorian date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Gregorian Date</returns>
        public static String toGregorian(String strDate)
        {
            DateTime DT = _toGregorian(strDate, new PersianCalendar());
            // Fields are joined without zero padding, for example Persian "1364/05/05" gives
            // "1985/7/27".
            return DT.Year.ToString() + perDate.separatorChar + DT.Month.ToString() + perDate.separatorChar + DT.Day.ToString();
        }

        /// <summary>
        /// Convert a Persian date to Hijri date(Islamic Date)
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Hijri Date</returns>
        public static String toHijri(String strDate)
        {
            HijriCalendar Cal = new HijriCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            // The Gregorian DateTime is read back through the Hijri calendar, so the output is in
            // Hijri year, month and day, unpadded.
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }


        /// <summary>
        /// Convert a Persian date to Hebrew date(Jewish Date)
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Hebrew Date</returns>
        public static String toHebrew(String strDate)
        {
            HebrewCalendar Cal = new HebrewCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to Taiwan date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Taiwan Date</returns>
        public static String toTaiwan(String strDate)
        {
            TaiwanCalendar Cal = new TaiwanCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to Japanese date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Japanese Date</returns>
        public static String toJapanese(String strDate)
        {
            JapaneseCalendar Cal = new JapaneseCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to Julian date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Julian Date</returns>
        public static String toJulian(String strDate)
        {
            JulianCalendar Cal = new JulianCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to Korean date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Korean Date</returns>
        public static String toKorean(String strDate)
        {
            KoreanCalendar Cal = new KoreanCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to Thai Buddhist date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return Thai Buddhist Date</returns>
        public static String toBuddhist(String strDate)
        {
            ThaiBuddhistCalendar Cal = new ThaiBuddhistCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }

        /// <summary>
        /// Convert a Persian date to UmAlQura date
        /// </summary>
        /// <param name="strDate">Persian Date Like "1364/05/5"</param>
        /// <returns>Return UmAlQura Date</returns>
        public static String toUmAlQura(String strDate)
        {
            UmAlQuraCalendar Cal = new UmAlQuraCalendar();
            DateTime TempD = _toGregorian(strDate, new PersianCalendar());
            return Cal.GetYear(TempD).ToString() + perDate.separatorChar + Cal.GetMonth(TempD).ToString() + perDate.separatorChar + Cal.GetDayOfMonth(TempD).ToString();
        }


        /// <summary>
        /// Convert a Hijri date(Islamic Date) to Persian date 
        /// </summary>
        /// <param name="strDate">Hijri Date</param>
        /// <returns>Return Persian Date</returns>
        public static String hijriTo(String strDate)
        {
            HijriCalendar Cal = new HijriCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Hijri calendar first makes ToDateTime throw for an
            // out-of-range Hijri date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            // The returned DateTime is Gregorian whatever Cal is; getPersianDate then reads it
            // back in the Persian calendar.
            Dt = _toGregorian(strDate, Cal);
            // Output is formatted by perDate, so its layout follows getPersianDate rather than the
            // unpadded joins used by the to methods.
            return perDate.getPersianDate(Dt);
        }


        /// <summary>
        /// Convert a Hebrew date(Jewish Date) to Persian date
        /// </summary>
        /// <param name="strDate">Hebrew Date</param>
        /// <returns>Return Persian Date</returns>
        public static String hebrewTo(String strDate)
        {
            HebrewCalendar Cal = new HebrewCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Hebrew calendar first makes ToDateTime throw for an
            // out-of-range Hebrew date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }


        /// <summary>
        /// Convert a Taiwan date to Persian date
        /// </summary>
        /// <param name="strDate">Taiwan Date</param>
        /// <returns>Return Persian Date</returns>
        public static String taiwanTo(String strDate)
        {
            TaiwanCalendar Cal = new TaiwanCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Taiwan calendar first makes ToDateTime throw for an
            // out-of-range Taiwan date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }

        /// <summary>
        /// Convert a Japanese date to Persian date
        /// </summary>
        /// <param name="strDate">Japanese Date</param>
        /// <returns>Return Persian Date</returns>
        public static String japaneseTo(String strDate)
        {
            JapaneseCalendar Cal = new JapaneseCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Japanese calendar first makes ToDateTime throw for an
            // out-of-range Japanese date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }

        /// <summary>
        /// Convert a Julian date to Persian date
        /// </summary>
        /// <param name="strDate">Julian Date</param>
        /// <returns>Return Persian Date</returns>
        public static String julianTo(String strDate)
        {
            JulianCalendar Cal = new JulianCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Julian calendar first makes ToDateTime throw for an
            // out-of-range Julian date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }

        /// <summary>
        /// Convert a Korean date to Persian date
        /// </summary>
        /// <param name="strDate">Korean Date</param>
        /// <returns>Return Persian Date</returns>
        public static String koreanTo(String strDate)
        {
            KoreanCalendar Cal = new KoreanCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Korean calendar first makes ToDateTime throw for an
            // out-of-range Korean date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }

        /// <summary>
        /// Convert a Thai Buddhist date to Persian date
        /// </summary>
        /// <param name="strDate">Thai Buddhist Date</param>
        /// <returns>Return Persian Date</returns>
        public static String buddhistTo(String strDate)
        {
            ThaiBuddhistCalendar Cal = new ThaiBuddhistCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Thai Buddhist calendar first makes ToDateTime throw for an
            // out-of-range Thai Buddhist date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }

        /// <summary>
        /// Convert a UmAlQura date to Persian date
        /// </summary>
        /// <param name="strDate">UmAlQura Date</param>
        /// <returns>Return Persian Date</returns>
        public static String umAlQuraTo(String strDate)
        {
            UmAlQuraCalendar Cal = new UmAlQuraCalendar();
            DateTime Dt = new DateTime();
            string[] sDate = splitDate(strDate);
            // Building the date in the Um al-Qura calendar first makes ToDateTime throw for an
            // out-of-range Um al-Qura date before the string reaches _toGregorian.
            Dt = Cal.ToDateTime(int.Parse(sDate[0]), int.Parse(sDate[1]), int.Parse(sDate[2]), 0, 0, 0, 0);
            Dt = _toGregorian(strDate, Cal);
            return perDate.getPersianDate(Dt);
        }


    }
}
