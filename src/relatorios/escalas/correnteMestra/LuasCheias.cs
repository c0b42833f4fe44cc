/*
 * Holds a fixed table of dates for each year from 2025 through 2050 and answers lookups by year
 * and month. GetDatasLuasCheias hands out the table itself. ObterLuaCheia picks one year's list by
 * key and searches it by month, returning DateTime.MinValue when the year or month has no entry.
 * Nothing is calculated at run time, so every lookup outside the table yields MinValue, and
 * extending the range means adding entries to the initializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrireTro.src.relatorios.escalas.correnteMestra
{
    /// <summary>
    /// The class has no state besides the table, which is built once, on first use of the class,
    /// and is shared by all callers.
    /// </summary>
    internal static class LuasCheias
    {
        /// <summary>
        /// Each key must equal the year of every date in its list, because lookups choose the list
        /// by key and then filter on the date. Lists are in ascending order, and the lookup returns
        /// the first date found for a month. Most years have 12 entries, one per month. 2026, 2028,
        /// 2031, 2034, 2037, 2039, 2042, 2045, 2048 and 2050 have 13 entries, with two dates in one
        /// month. In 2037 both January and March have two dates and February has none.
        /// </summary>
        private static readonly Dictionary<int, List<DateTime>> Datas = new Dictionary<int, List<DateTime>>
        {
         {2025, new List<DateTime> {
            new DateTime(2025, 1, 13), new DateTime(2025, 2, 12), new DateTime(2025, 3, 14),
            new DateTime(2025, 4, 12), new DateTime(2025, 5, 12), new DateTime(2025, 6, 11),
            new DateTime(2025, 7, 10), new DateTime(2025, 8, 9), new DateTime(2025, 9, 7),
            new DateTime(2025, 10, 7), new DateTime(2025, 11, 5), new DateTime(2025, 12, 4) }},

        {2026, new List<DateTime> {
            new DateTime(2026, 1, 3), new DateTime(2026, 2, 1), new DateTime(2026, 3, 3),
            new DateTime(2026, 4, 1), new DateTime(2026, 5, 1), new DateTime(2026, 5, 31),
            new DateTime(2026, 6, 29), new DateTime(2026, 7, 29), new DateTime(2026, 8, 28),
            new DateTime(2026, 9, 26), new DateTime(2026, 10, 26), new DateTime(2026, 11, 24),
            new DateTime(2026, 12, 23) }},

        {2027, new List<DateTime> {
            new DateTime(2027, 1, 22), new DateTime(2027, 2, 20), new DateTime(2027, 3, 22),
            new DateTime(2027, 4, 20), new DateTime(2027, 5, 20), new DateTime(2027, 6, 18),
            new DateTime(2027, 7, 18), new DateTime(2027, 8, 17), new DateTime(2027, 9, 15),
            new DateTime(2027, 10, 15), new DateTime(2027, 11, 14), new DateTime(2027, 12, 13) }},

        {2028, new List<DateTime> {
            new DateTime(2028, 1, 12), new DateTime(2028, 2, 10), new DateTime(2028, 3, 10),
            new DateTime(2028, 4, 9), new DateTime(2028, 5, 8), new DateTime(2028, 6, 7),
            new DateTime(2028, 7, 6), new DateTime(2028, 8, 5), new DateTime(2028, 9, 3),
            new DateTime(2028, 10, 3), new DateTime(2028, 11, 2), new DateTime(2028, 12, 1),
            new DateTime(2028, 12, 31) }},

        {2029, new List<DateTime> {
            new DateTime(2029, 1, 30), new DateTime(2029, 2, 28), new DateTime(2029, 3, 29),
            new DateTime(2029, 4, 28), new DateTime(2029, 5, 27), new DateTime(2029, 6, 26),
            new DateTime(2029, 7, 25), new DateTime(2029, 8, 23), new DateTime(2029, 9, 22),
            new DateTime(2029, 10, 22), new DateTime(2029, 11, 21), new DateTime(2029, 12, 20) }},

        {2030, new List<DateTime> {
            new DateTime(2030, 1, 19), new DateTime(2030, 2, 18), new DateTime(2030, 3, 19),
            new DateTime(2030, 4, 18), new DateTime(2030, 5, 17), new DateTime(2030, 6, 15),
            new DateTime(2030, 7, 14), new DateTime(2030, 8, 13), new DateTime(2030, 9, 11),
            new DateTime(2030, 10, 11), new DateTime(2030, 11, 10), new DateTime(2030, 12, 9) }},

        {2031, new List<DateTime> {
            new DateTime(2031, 1, 8), new DateTime(2031, 2, 7), new DateTime(2031, 3, 9),
            new DateTime(2031, 4, 7), new DateTime(2031, 5, 7), new DateTime(2031, 6, 5),
            new DateTime(2031, 7, 4), new DateTime(2031, 8, 2), new DateTime(2031, 9, 1),
            new DateTime(2031, 9, 30), new DateTime(2031, 10, 30), new DateTime(2031, 11, 28),
            new DateTime(2031, 12, 28) }},

         {2032, new List<DateTime> {
            new DateTime(2032, 1, 27), new DateTime(2032, 2, 26), new DateTime(2032, 3, 26),
            new DateTime(2032, 4, 25), new DateTime(2032, 5, 24), new DateTime(2032, 6, 23),
            new DateTime(2032, 7, 22), new DateTime(2032, 8, 20), new DateTime(2032, 9, 19),
            new DateTime(2032, 10, 18), new DateTime(2032, 11, 17), new DateTime(2032, 12, 16) }},

        {2033, new List<DateTime> {
            new DateTime(2033, 1, 15), new DateTime(2033, 2, 14), new DateTime(2033, 3, 15),
            new DateTime(2033, 4, 14), new DateTime(2033, 5, 14), new DateTime(2033, 6, 12),
            new DateTime(2033, 7, 12), new DateTime(2033, 8, 10), new DateTime(2033, 9, 8),
            new DateTime(2033, 10, 8), new DateTime(2033, 11, 6), new DateTime(2033, 12, 6) }},

        {2034, new List<DateTime> {
            new DateTime(2034, 1, 4), new DateTime(2034, 2, 3), new DateTime(2034, 3, 4),
            new DateTime(2034, 4, 3), new DateTime(2034, 5, 3), new DateTime(2034, 6, 2),
            new DateTime(2034, 7, 1), new DateTime(2034, 7, 31), new DateTime(2034, 8, 29),
            new DateTime(2034, 9, 27), new DateTime(2034, 10, 27), new DateTime(2034, 11, 25),
            new DateTime(2034, 12, 25) }},

        {2035, new List<DateTime> {
            new DateTime(2035, 1, 23), new DateTime(2035, 2, 22), new DateTime(2035, 3, 23),
            new DateTime(2035, 4, 22), new DateTime(2035, 5, 22), new DateTime(2035, 6, 20),
            new DateTime(2035, 7, 20), new DateTime(2035, 8, 18), new DateTime(2035, 9, 17),
            new DateTime(2035, 10, 16), new DateTime(2035, 11, 15), new DateTime(2035, 12, 14) }},

        {2036, new List<DateTime> {
            new DateTime(2036, 1, 13), new DateTime(2036, 2, 11), new DateTime(2036, 3, 12),
            new DateTime(2036, 4, 10), new DateTime(2036, 5, 10), new DateTime(2036, 6, 8),
            new DateTime(2036, 7, 8), new DateTime(2036, 8, 6), new DateTime(2036, 9, 5),
            new DateTime(2036, 10, 5), new DateTime(2036, 11, 3), new DateTime(2036, 12, 3) }},

        {2037, new List<DateTime> {
            new DateTime(2037, 1, 1), new DateTime(2037, 1, 31), new DateTime(2037, 3, 1),
            new DateTime(2037, 3, 31), new DateTime(2037, 4, 29), new DateTime(2037, 5, 29),
            new DateTime(2037, 6, 27), new DateTime(2037, 7, 27), new DateTime(2037, 8, 25),
            new DateTime(2037, 9, 24), new DateTime(2037, 10, 24), new DateTime(2037, 11, 22),
            new DateTime(2037, 12, 22) }},

        {2038, new List<DateTime> {
            new DateTime(2038, 1, 21), new DateTime(2038, 2, 19), new DateTime(2038, 3, 20),
            new DateTime(2038, 4, 19), new DateTime(2038, 5, 18), new DateTime(2038, 6, 16),
            new DateTime(2038, 7, 16), new DateTime(2038, 8, 14), new DateTime(2038, 9, 13),
            new DateTime(2038, 10, 13), new DateTime(2038, 11, 11), new DateTime(2038, 12, 11) }},

        {2039, new List<DateTime> {
            new DateTime(2039, 1, 10), new DateTime(2039, 2, 9), new DateTime(2039, 3, 10),
            new DateTime(2039, 4, 8), new DateTime(2039, 5, 8), new DateTime(2039, 6, 6),
            new DateTime(2039, 7, 5), new DateTime(2039, 8, 4), new DateTime(2039, 9, 2),
            new DateTime(2039, 10, 2), new DateTime(2039, 10, 31), new DateTime(2039, 11, 30),
            new DateTime(2039, 12, 30) }},

        {2040, new List<DateTime> {
            new DateTime(2040, 1, 29), new DateTime(2040, 2, 27), new DateTime(2040, 3, 28),
            new DateTime(2040, 4, 26), new DateTime(2040, 5, 26), new DateTime(2040, 6, 24),
            new DateTime(2040, 7, 23), new DateTime(2040, 8, 22), new DateTime(2040, 9, 20),
            new DateTime(2040, 10, 20), new DateTime(2040, 11, 18), new DateTime(2040, 12, 18) }},

        {2041, new List<DateTime> {
            new DateTime(2041, 1, 17), new DateTime(2041, 2, 15), new DateTime(2041, 3, 17),
            new DateTime(2041, 4, 16), new DateTime(2041, 5, 15), new DateTime(2041, 6, 14),
            new DateTime(2041, 7, 13), new DateTime(2041, 8, 11), new DateTime(2041, 9, 10),
            new DateTime(2041, 10, 9), new DateTime(2041, 11, 8), new DateTime(2041, 12, 7) }},

        {2042, new List<DateTime> {
            new DateTime(2042, 1, 6), new DateTime(2042, 2, 4), new DateTime(2042, 3, 6),
            new DateTime(2042, 4, 5), new DateTime(2042, 5, 5), new DateTime(2042, 6, 3),
            new DateTime(2042, 7, 3), new DateTime(2042, 8, 1), new DateTime(2042, 8, 30),
            new DateTime(2042, 9, 29), new DateTime(2042, 10, 28), new DateTime(2042, 11, 27),
            new DateTime(2042, 12, 26) }},

        {2043, new List<DateTime> {
            new DateTime(2043, 1, 25), new DateTime(2043, 2, 23), new DateTime(2043, 3, 25),
            new DateTime(2043, 4, 24), new DateTime(2043, 5, 23), new DateTime(2043, 6, 22),
            new DateTime(2043, 7, 22), new DateTime(2043, 8, 20), new DateTime(2043, 9, 18),
            new DateTime(2043, 10, 18), new DateTime(2043, 11, 16), new DateTime(2043, 12, 16) }},

        {2044, new List<DateTime> {
            new DateTime(2044, 1, 14), new DateTime(2044, 2, 13), new DateTime(2044, 3, 13),
            new DateTime(2044, 4, 12), new DateTime(2044, 5, 11), new DateTime(2044, 6, 10),
            new DateTime(2044, 7, 10), new DateTime(2044, 8, 8), new DateTime(2044, 9, 7),
            new DateTime(2044, 10, 6), new DateTime(2044, 11, 5), new DateTime(2044, 12, 4) }},

        {2045, new List<DateTime> {
            new DateTime(2045, 1, 3), new DateTime(2045, 2, 1), new DateTime(2045, 3, 3),
            new DateTime(2045, 4, 1), new DateTime(2045, 5, 1), new DateTime(2045, 5, 30),
            new DateTime(2045, 6, 29), new DateTime(2045, 7, 28), new DateTime(2045, 8, 27),
            new DateTime(2045, 9, 26), new DateTime(2045, 10, 25), new DateTime(2045, 11, 24),
            new DateTime(2045, 12, 23) }},

        {2046, new List<DateTime> {
            new DateTime(2046, 1, 22), new DateTime(2046, 2, 20), new DateTime(2046, 3, 22),
            new DateTime(2046, 4, 20), new DateTime(2046, 5, 20), new DateTime(2046, 6, 18),
            new DateTime(2046, 7, 17), new DateTime(2046, 8, 16), new DateTime(2046, 9, 15),
            new DateTime(2046, 10, 14), new DateTime(2046, 11, 13), new DateTime(2046, 12, 13) }},

        {2047, new List<DateTime> {
            new DateTime(2047, 1, 11), new DateTime(2047, 2, 10), new DateTime(2047, 3, 11),
            new DateTime(2047, 4, 10), new DateTime(2047, 5, 9), new DateTime(2047, 6, 7),
            new DateTime(2047, 7, 7), new DateTime(2047, 8, 5), new DateTime(2047, 9, 4),
            new DateTime(2047, 10, 3), new DateTime(2047, 11, 2), new DateTime(2047, 12, 2) }},

        {2048, new List<DateTime> {
            new DateTime(2048, 1, 1), new DateTime(2048, 1, 30), new DateTime(2048, 2, 29),
            new DateTime(2048, 3, 29), new DateTime(2048, 4, 28), new DateTime(2048, 5, 27),
            new DateTime(2048, 6, 25), new DateTime(2048, 7, 25), new DateTime(2048, 8, 23),
            new DateTime(2048, 9, 22), new DateTime(2048, 10, 21), new DateTime(2048, 11, 20),
            new DateTime(2048, 12, 20) }},

        {2049, new List<DateTime> {
            new DateTime(2049, 1, 18), new DateTime(2049, 2, 17), new DateTime(2049, 3, 19),
            new DateTime(2049, 4, 17), new DateTime(2049, 5, 17), new DateTime(2049, 6, 15),
            new DateTime(2049, 7, 14), new DateTime(2049, 8, 13), new DateTime(2049, 9, 11),
            new DateTime(2049, 10, 10), new DateTime(2049, 11, 9), new DateTime(2049, 12, 9) }},

        {2050, new List<DateTime> {
            new DateTime(2050, 1, 7), new DateTime(2050, 2, 6), new DateTime(2050, 3, 8),
            new DateTime(2050, 4, 7), new DateTime(2050, 5, 6), new DateTime(2050, 6, 5),
            new DateTime(2050, 7, 4), new DateTime(2050, 8, 2), new DateTime(2050, 9, 1),
            new DateTime(2050, 9, 30), new DateTime(2050, 10, 30), new DateTime(2050, 11, 28),
            new DateTime(2050, 12, 28) }}
        };

        /// <summary>
        /// Returns the same dictionary instance, typed as read-only, but its values are the shared
        /// List objects. A caller that adds or removes dates in a list changes what ObterLuaCheia
        /// returns for every later call.
        /// </summary>
        public static IReadOnlyDictionary<int, List<DateTime>> GetDatasLuasCheias()
        {
            return Datas;
        }

        /// <summary>
        /// Returns the first listed date for the given year and month, or DateTime.MinValue when
        /// there is none. The method never throws and never returns null, so callers must test for
        /// MinValue. For example, (2026, 5) yields 2026-05-01 rather than 2026-05-31, (2037, 2)
        /// yields MinValue because February is absent, and (2024, 6) yields MinValue because the
        /// year has no key.
        /// </summary>
        public static DateTime ObterLuaCheia(int ano, int mes)
        {
            // A missing year, a null list and an empty list all skip both searches and fall
            // through to MinValue.
            if (Datas.TryGetValue(ano, out var datasNoAno) && datasNoAno != null && datasNoAno.Count > 0)
            {
                // Dates are tested in list order, so for (2039, 10) the list holds October 2 and
                // October 31 and October 2 wins. When nothing matches, FirstOrDefault gives
                // default(DateTime), which equals DateTime.MinValue.
                var doMes = datasNoAno.FirstOrDefault(d => d.Year == ano && d.Month == mes);
                // The default value doubles as the not-found marker. No table entry can equal it,
                // since it is midnight on 1 January of year 1.
                if (doMes != default(DateTime))
                    return doMes;

                // This second search matches on month alone and ignores each entry's year. It runs
                // over the same list chosen by the year key.
                var qualquerAno = datasNoAno.FirstOrDefault(d => d.Month == mes);

                // As above, a default result means no entry exists for that month, and control
                // falls through to the final return.
                if (qualquerAno != default(DateTime))
                    return qualquerAno;
            }

            // Reached when the year is outside 2025 to 2050, or when the month has no date in that
            // year's list, such as February 2037. The value equals default(DateTime).
            return DateTime.MinValue;
        }
    }
}
