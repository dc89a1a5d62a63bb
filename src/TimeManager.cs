/*
 * Gives Unix epoch time in milliseconds as a double, keeping fractions.
 */
using System;

public static class TimeManager
{
    public static double GetEpochMill()
    {
        return (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }
}
