/*
 * Immutable record describing when user data resets: a period, an Interval count and, for weekly
 * resets, a day of the week. As a record, two options with equal fields compare equal; the static
 * Never instance and the Hourly to Yearly factories build common cases, with Interval defaulting
 * to 1 and the weekly day to Monday. IsValid rejects a non-positive Interval unless the period is
 * Never, and ToString renders text such as "Every 2 week(s) on Monday". GetNextResetTime turns an
 * option and a start time into the next reset boundary, aligned to the start of an hour, day,
 * month or year.
 */
using EngineInterface.Enum;

namespace EngineInterface.BaseType
{
    /// <summary>
    /// 定義用戶數據重置時間的類型
    /// </summary>
    public record UserDataResetOption
    {
        /// <summary>
        /// 預設的不重置時間選項
        /// </summary>
        public static UserDataResetOption Never { get; } = new UserDataResetOption
        {
            ResetPeriod = UserDataResetPeriod.Never
        };

        /// <summary>
        /// 重置週期.
        /// </summary>
        public int Interval { get; init; }

        /// <summary>
        /// 指定每隔多久重置一次(例如:每1天, 每2週...)
        /// </summary>
        public UserDataResetPeriod ResetPeriod { get; init; }

        /// <summary>
        /// 指定星期重置時,要重置的哪一天(0=星期日, 1=星期一, ... 6=星期六)
        /// </summary>
        public DayOfWeek ResetDayOfWeek { get; init; }

        /// <summary>
        /// 指示時限週期是否為每週的特定日期
        /// </summary>
        public bool IsWeekly => ResetPeriod == UserDataResetPeriod.Weekly;

        /// <summary>
        /// 檢查設定是否有效
        /// </summary>
        public bool IsValid =>
            (Interval > 0 || ResetPeriod == UserDataResetPeriod.Never) &&
            (ResetPeriod != UserDataResetPeriod.Weekly || ResetDayOfWeek >= 0);

        /// <summary>
        /// 格式化的指定週期
        /// </summary>
        public override string ToString() =>
            ResetPeriod switch
            {
                UserDataResetPeriod.Weekly =>
                    $"Every {Interval} week(s) on {ResetDayOfWeek}",
                UserDataResetPeriod.Never =>
                    $"Never reset",
                _ =>
                    $"Every {Interval} {ResetPeriod.ToString().ToLower()}(s)"
            };

        /// <summary>
        /// 輔助方法
        /// 計算 下一個重置時間
        /// </summary>
        public DateTime GetNextResetTime(DateTime fromTime)
        {
            // 目標星期幾距離當天的天數
            int daysToTarget = ((int)ResetDayOfWeek - (int)fromTime.DayOfWeek + 7) % 7;

            // 若當天即為目標星期且已過零時，則跳到下一個週期
            if (daysToTarget == 0 && fromTime.TimeOfDay > TimeSpan.Zero)
                daysToTarget += 7 * Interval;
            else
                daysToTarget += 7 * (Interval - 1);

            // With fromTime Wednesday 13:45: Hourly with Interval 2 gives 15:00, keeping only the
            // hour of fromTime plus two hours; Daily with Interval 1 gives Thursday 00:00; Weekly
            // on Monday with Interval 1 gives (1 - 3 + 7) % 7 = 5 days ahead, next Monday 00:00,
            // while from Monday 10:00 it jumps 7 days and from Monday exactly 00:00 it returns
            // that same midnight; Monthly and Yearly give the first day of the month or year
            // Interval units later; any other period, Never included, gives DateTime.MaxValue.
            return ResetPeriod switch
            {
                UserDataResetPeriod.Hourly => fromTime.AddHours(Interval)
                    .Date.AddHours(fromTime.AddHours(Interval).Hour),
                UserDataResetPeriod.Daily => fromTime.Date.AddDays(Interval),
                UserDataResetPeriod.Weekly =>
                    fromTime.Date.AddDays(daysToTarget),
                UserDataResetPeriod.Monthly =>
                    new DateTime(fromTime.AddMonths(Interval).Year, fromTime.AddMonths(Interval).Month, 1),
                UserDataResetPeriod.Yearly =>
                    new DateTime(fromTime.AddYears(Interval).Year, 1, 1),
                _ => DateTime.MaxValue
            };
        }

        /// <summary>
        /// 建立一個表示每隔指定數量的小時(1/24天)重置時間點的 指定週期 物件
        /// </summary>
        public static UserDataResetOption Hourly(int interval = 1) =>
            new() { Interval = interval, ResetPeriod = UserDataResetPeriod.Hourly };

        /// <summary>
        /// 建立一個表示每隔指定數量的天重置時間點的 指定週期 物件
        /// </summary>
        public static UserDataResetOption Daily(int interval = 1) =>
            new() { Interval = interval, ResetPeriod = UserDataResetPeriod.Daily };

        /// <summary>
        /// 建立一個表示每隔指定數量的週且每週指定星期重置時間點的 指定週期 物件
        /// </summary>
        public static UserDataResetOption Weekly(int interval = 1, DayOfWeek dayOfWeek = DayOfWeek.Monday) =>
            new() { Interval = interval, ResetPeriod = UserDataResetPeriod.Weekly, ResetDayOfWeek = dayOfWeek };

        /// <summary>
        /// 建立一個表示每隔指定數量的月重置時間點的 指定週期 物件
        /// </summary>
        public static UserDataResetOption Monthly(int interval = 1) =>
            new() { Interval = interval, ResetPeriod = UserDataResetPeriod.Monthly };

        /// <summary>
        /// 建立一個表示每隔指定數量的年重置時間點的 指定週期 物件
        /// </summary>
        public static UserDataResetOption Yearly(int interval = 1) =>
            new() { Interval = interval, ResetPeriod = UserDataResetPeriod.Yearly };
    };
}
