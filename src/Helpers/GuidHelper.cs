using System;

namespace Avatar
{
    public static class GuidHelper
    {
        static long lastNumber;

        /// <summary> isNumber 为 true 时给出只含数字、逐次递增的唯一编号，否则给出 "N" 格式的 Guid </summary>
        public static string NewGuid(bool isNumber)
        {
            if (!isNumber) return Guid.NewGuid().ToString("N");
            lastNumber = Math.Max(DateTime.Now.Ticks, lastNumber + 1);
            return lastNumber.ToString();
        }
    }
}
