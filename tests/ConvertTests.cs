/*
 * xUnit tests that convert the Persian date 1364/05/05 into each calendar and back, and check
 * padding, malformed input and out-of-range input. The toCalendar and calendarTo helpers turn a
 * calendar name into the matching Convert method, so each Theory row stays plain data.
 */
using System;
using Xunit;


namespace belroRex.Tests
{
    /// <summary>
    /// The conversions of Convert, from a Persian date and back, and the rules they rest on.
    /// </summary>
    public class ConvertTests
    {

        /// <summary>
        /// The message Convert is expected to throw for a date that is not three whole parts.
        /// </summary>
        const string invalidMessage = "تاریخ وارد شده معتبر نیست";

        [Fact]
        public void toGregorianConvertsPersianDate()
        {
            Assert.Equal("1985/7/27", Convert.toGregorian("1364/05/05"));
        }

        [Theory]
        [InlineData("hijri", "1405/11/10")]
        [InlineData("hebrew", "5745/11/9")]
        [InlineData("taiwan", "74/7/27")]
        [InlineData("japanese", "60/7/27")]
        [InlineData("julian", "1985/7/14")]
        [InlineData("korean", "4318/7/27")]
        [InlineData("buddhist", "2528/7/27")]
        [InlineData("umAlQura", "1405/11/10")]
        public void toCalendarConvertsPersianDate(string calendar, string expected)
        {
            // 1364/05/05 is 1985/7/27 in Gregorian, so taiwan 74 is 1985 − 1911, buddhist 2528 is
            // 1985 + 543, korean 4318 is 1985 + 2333, and julian 7/14 lies 13 days earlier.
            Assert.Equal(expected, toCalendar(calendar)("1364/05/05"));
        }

        [Theory]
        [InlineData("hijri", "1405/11/10", "1364/05/05")]
        [InlineData("hebrew", "5745/11/9", "1364/05/05")]
        [InlineData("taiwan", "74/7/27", "1364/05/05")]
        [InlineData("japanese", "5/9/22", "1402/06/31")]
        [InlineData("julian", "1985/7/14", "1364/05/05")]
        [InlineData("korean", "4318/7/27", "1364/05/05")]
        [InlineData("buddhist", "2528/7/27", "1364/05/05")]
        [InlineData("umAlQura", "1405/11/10", "1364/05/05")]
        public void calendarToConvertsBackToPersian(string calendar, string strDate, string expected)
        {
            // Back-conversions give Persian dates with two-digit month and day, while the other
            // calendars print unpadded parts.
            Assert.Equal(expected, calendarTo(calendar)(strDate));
        }

        [Fact]
        public void unpaddedDateGivesSameResult()
        {
            Assert.Equal(Convert.toGregorian("1364/05/05"), Convert.toGregorian("1364/5/5"));
        }

        [Fact]
        public void missingPartGivesPersianMessage()
        {
            // Assert.Throws matches the exact type, so these must be plain Exception; an empty
            // part, an empty string and a two-part date all count as malformed, in either
            // direction.
            Assert.Equal(invalidMessage, Assert.Throws<Exception>(() => Convert.toGregorian("1364//05")).Message);
            Assert.Equal(invalidMessage, Assert.Throws<Exception>(() => Convert.toGregorian("")).Message);
            Assert.Equal(invalidMessage, Assert.Throws<Exception>(() => Convert.hijriTo("1405/11")).Message);
        }

        [Fact]
        public void dateOutsideCalendarThrows()
        {
            // Month 13 passes the format check but not the Persian calendar's range, so a
            // different exception type surfaces.
            Assert.Throws<ArgumentOutOfRangeException>(() => Convert.toGregorian("1364/13/01"));
        }

        [Fact]
        public void hebrewLeapMonthConverts()
        {
            // 5784 is a Hebrew leap year with 13 months, so month 13 is valid there.
            Assert.Equal("1403/06/14", Convert.hebrewTo("5784/13/1"));
        }

        static Func<string, string> toCalendar(string calendar)
        {
            switch (calendar)
            {
                case "hijri": return Convert.toHijri;
                case "hebrew": return Convert.toHebrew;
                case "taiwan": return Convert.toTaiwan;
                case "japanese": return Convert.toJapanese;
                case "julian": return Convert.toJulian;
                case "korean": return Convert.toKorean;
                case "buddhist": return Convert.toBuddhist;
                case "umAlQura": return Convert.toUmAlQura;
                // An unknown name fails the test with an ArgumentException.
                default: throw new ArgumentException(calendar);
            }
        }

        static Func<string, string> calendarTo(string calendar)
        {
            switch (calendar)
            {
                case "hijri": return Convert.hijriTo;
                case "hebrew": return Convert.hebrewTo;
                case "taiwan": return Convert.taiwanTo;
                case "japanese": return Convert.japaneseTo;
                case "julian": return Convert.julianTo;
                case "korean": return Convert.koreanTo;
                case "buddhist": return Convert.buddhistTo;
                case "umAlQura": return Convert.umAlQuraTo;
                default: throw new ArgumentException(calendar);
            }
        }

    }
}
