using log4net;
using System;

namespace CaseRecord
{
    class LogHelper
    {

        private static readonly ILog log = LogManager.GetLogger("log");

        /// <summary>
        /// 信息
        /// </summary>
        /// <param name="msg"></param>
        public static void Info(string msg)
        {
            log.Info(msg);
        }

        /// <summary>
        /// 调试
        /// </summary>
        /// <param name="msg"></param>
        public static void Debug(string msg)
        {
            log.Debug(msg);
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="error"></param>
        public static void Error(string error)
        {
            log.Error(error);
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="error"></param>
        /// <param name="ex"></param>
        public static void Error(string error,Exception ex)
        {
            log.Error(error+ex.Message);
        }
    }
}
