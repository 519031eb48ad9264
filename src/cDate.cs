using System;
using System.Globalization;


namespace belroRex
{
    /// <summary>
    /// Holds the date layout that Convert reads and writes: year, month and day joined by
    /// separatorChar, with month and day of two digits in the full form.
    /// </summary>
    public class cDate
    {

        /// <summary>
        /// The character between year, month and day in every input and output date.
        /// </summary>
        public readonly char separatorChar = '/';

        /// <summary>
        /// Whether the date already has a two-digit month and day, as "1364/05/05".
        /// </summary>
        public bool isFullDate(string strDate)
        {
            string[] Date = strDate.Split(separatorChar);
            return Date.Length == 3 && Date[1].Length == 2 && Date[2].Length == 2;
        }

        /// <summary>
        /// Pads a one-digit month or day with a zero: "1364/5/5" gives "1364/05/05". The year
        /// keeps its value, and a string that is not three parts comes back as it is.
        /// </summary>
        public string fullDate(string strDate)
        {
            string[] Date = strDate.Split(separatorChar);
            if (Date.Length != 3)
                return strDate;
            for (int i = 1; i < 3; i++)
                if (Date[i].Length == 1)
                    Date[i] = "0" + Date[i];
            return String.Join(separatorChar, Date);
        }

        /// <summary>
        /// Whether the date is three whole numbers. The ranges of each calendar are left to
        /// Calendar.ToDateTime.
        /// </summary>
        public bool isValidDate(string strDate)
        {
            string[] Date = strDate.Split(separatorChar);
            if (Date.Length != 3)
                return false;
            foreach (string part in Date)
                if (!int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                    return false;
            return true;
        }

        /// <summary>
        /// The day of dt in the Persian calendar, as a four-digit year, two-digit month and
        /// two-digit day: "1364/05/05".
        /// </summary>
        public string getPersianDate(DateTime dt)
        {
            PersianCalendar Cal = new PersianCalendar();
            return Cal.GetYear(dt).ToString("0000") + separatorChar + Cal.GetMonth(dt).ToString("00") + separatorChar + Cal.GetDayOfMonth(dt).ToString("00");
        }

    }
}
