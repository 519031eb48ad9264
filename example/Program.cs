/*
 * Prints the Gregorian form of a Persian date, taken from the first argument or 1364/05/05, then
 * each other calendar's form beside its conversion back to Persian.
 */
using System;
using Convert = belroRex.Convert;

// Prints a Persian date in the other calendars, and each of those back in Persian.
string strDate = args.Length > 0 ? args[0] : "1364/05/05";
try
{
    Console.WriteLine("Gregorian: " + Convert.toGregorian(strDate));
    show("Hijri", Convert.toHijri(strDate), Convert.hijriTo);
    show("Hebrew", Convert.toHebrew(strDate), Convert.hebrewTo);
    show("Taiwan", Convert.toTaiwan(strDate), Convert.taiwanTo);
    show("Japanese", Convert.toJapanese(strDate), Convert.japaneseTo);
    show("Julian", Convert.toJulian(strDate), Convert.julianTo);
    show("Korean", Convert.toKorean(strDate), Convert.koreanTo);
    show("Buddhist", Convert.toBuddhist(strDate), Convert.buddhistTo);
    show("UmAlQura", Convert.toUmAlQura(strDate), Convert.umAlQuraTo);
}
catch (Exception ex)
{
    Console.WriteLine(ex.Message);
}

// Feeds the calendar's own output back, so a round trip that shifts the day shows as a Persian
// date unlike the input.
static void show(string calendar, string calDate, Func<string, string> toPersian)
{
    Console.WriteLine(calendar + ": " + calDate + " -> " + toPersian(calDate));
}
