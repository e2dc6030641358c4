using System;
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

/// <summary>
/// Immutable once built, because every setting is init-only. Record equality compares the three
/// backing fields.
/// </summary>
public record UserDataResetOption
{
    /// <summary>
    /// Interval between resets (e.g., every X hours/days)
    /// </summary>
    private readonly int _interval;

    /// <summary>
    /// Type of reset period
    /// </summary>
    private readonly UserDataResetPeriod _resetPeriod;

    /// <summary>
    /// For weekly resets, indicates which day of the week to reset on
    /// </summary>
    private readonly DayOfWeek _resetDayOfWeek;

    /// <summary>
    /// Gets a UserDataResetOption that never resets
    /// </summary>
    public static UserDataResetOption Never { get; } = new()
    {
        ResetPeriod = UserDataResetPeriod.Never
    };
    
    /// <summary>
    /// Gets or sets the interval between resets (e.g., every X hours/days)
    /// </summary>
    public int Interval { get => _interval; init => _interval = value; }
    
    /// <summary>
    /// Gets or sets the type of reset period
    /// </summary>
    public UserDataResetPeriod ResetPeriod { get => _resetPeriod; init => _resetPeriod = value; }
    
    /// <summary>
    /// Gets or sets the day of week for weekly resets
    /// </summary>
    public DayOfWeek ResetDayOfWeek { get => _resetDayOfWeek; init => _resetDayOfWeek = value; }
    
    /// <summary>
    /// Gets whether this reset option is weekly
    /// </summary>
    public bool IsWeekly => ResetPeriod == UserDataResetPeriod.Weekly;
    
    /// <summary>
    /// Gets whether this reset option is valid
    /// </summary>
    public bool IsValid => (Interval > 0 || ResetPeriod == UserDataResetPeriod.Never) &&
                          (ResetPeriod != UserDataResetPeriod.Weekly || ResetDayOfWeek >= DayOfWeek.Sunday);
    
    /// <summary>
    /// String representation for debugging
    /// </summary>
    public override string ToString()
    {
        if (ResetPeriod == UserDataResetPeriod.Weekly)
            return $"Every {Interval} week(s) on {ResetDayOfWeek}";
        
        if (ResetPeriod == UserDataResetPeriod.Never)
            return $"Never reset";
            
        // The text comes from the enum member name, e.g. Daily with Interval 2 gives "Every 2
        // daily(s)".
        return $"Every {Interval} {ResetPeriod.ToString().ToLower()}(s)";
    }
    
    /// <summary>
    /// Gets the next reset time from a given UTC time
    /// </summary>
    public DateTime GetNextResetTime(DateTime fromTime)
    {
        switch (ResetPeriod)
        {
            case UserDataResetPeriod.Hourly:
                // Adds the interval, then drops minutes and seconds, so the reset lands on the
                // hour: 10:45 with Interval 2 gives 12:00.
                return fromTime.AddHours(Interval).Date
                    .AddHours(fromTime.AddHours(Interval).Hour);
                
            case UserDataResetPeriod.Daily:
                // Counts from midnight of the given day, so 23:59 Monday with Interval 1 gives
                // Tuesday 00:00.
                return fromTime.Date.AddDays(Interval);
                
            case UserDataResetPeriod.Weekly:
                // Days until the next ResetDayOfWeek, from 0 to 6. Adding 7 keeps the difference
                // non-negative before the modulo. Wednesday (3) to Monday (1) gives (1 - 3 + 7) %
                // 7 = 5.
                int daysToAdd = ((int)ResetDayOfWeek - (int)fromTime.DayOfWeek + 7) % 7;
                // On the reset day itself, only exactly midnight counts as not yet past. So at
                // midnight with Interval 1 the result is fromTime's own date.
                if (daysToAdd == 0 && fromTime.TimeOfDay > TimeSpan.Zero)
                    daysToAdd += 7 * Interval; // If same day but past time, go to next period
                else 
                    daysToAdd += 7 * (Interval - 1); // Otherwise add intervals
                // Always midnight. Wednesday 10:00 with Monday and Interval 2 gives 5 + 7 = 12
                // days later.
                return fromTime.Date.AddDays(daysToAdd);
                
            case UserDataResetPeriod.Monthly:
                // AddMonths clamps the day, but only the year and month are kept. So 31 January
                // with Interval 1 gives 1 February at midnight.
                var nextMonth = fromTime.AddMonths(Interval);
                return new DateTime(nextMonth.Year, nextMonth.Month, 1);
                
            case UserDataResetPeriod.Yearly:
                var nextYear = fromTime.AddYears(Interval);
                // Any day with Interval 1 gives 1 January of the following year at midnight.
                return new DateTime(nextYear.Year, 1, 1);
                
            // Never, and any period not listed above, yield DateTime.MaxValue, so no real time
            // ever reaches it.
            case UserDataResetPeriod.Never:
            default:
                return DateTime.MaxValue;
        }
    }
    
    /// <summary>
    /// Creates a reset option for a time reset
    /// </summary>
    public static UserDataResetOption Hourly(int interval = 1) => new()
    {
        Interval = interval,
        ResetPeriod = UserDataResetPeriod.Hourly
    };

    /// <summary>
    /// Creates a reset option for a daily reset
    /// </summary>
    public static UserDataResetOption Daily(int interval = 1) => new()
    {
        Interval = interval,
        ResetPeriod = UserDataResetPeriod.Daily
    };
    
    /// <summary>
    /// Creates a reset option for a weekly reset on a specific day
    /// </summary>
    public static UserDataResetOption Weekly(int interval = 1, DayOfWeek dayOfWeek = DayOfWeek.Monday) => new()
    {
        Interval = interval,
        ResetPeriod = UserDataResetPeriod.Weekly,
        ResetDayOfWeek = dayOfWeek
    };

    /// <summary>
    /// Creates a reset option for a monthly reset
    /// </summary>
    public static UserDataResetOption Monthly(int interval = 1) => new()
    {
        Interval = interval,
        ResetPeriod = UserDataResetPeriod.Monthly
    };
    
    /// <summary>
    /// Creates a reset option for a yearly reset
    /// </summary>
    public static UserDataResetOption Yearly(int interval = 1) => new()
    {
        Interval = interval,
        ResetPeriod = UserDataResetPeriod.Yearly
    };
}
