/*
 * Defines three time spans, Day, Month and Year, as an enum.
 */
using System.Data.Odbc;
using cashDESKi.utils;
using log4net;
using log4net.Config;

namespace cashDESKi
{
    public enum Interval
    {
        Day,
        Month,
        Year
    }
}
