/*
 * Reads the current time from the database server's clock with select now(), so all clients share
 * one time source rather than their local clocks.
 */
using System;
using Sydanix.DBUtility;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 时间工具
    /// </summary>
    public static class DataTimeUtil
    {
        /// <summary>
        /// 取数据库服务器的当前时间
        /// </summary>
        public static DateTime GetServerTime()
        {
            return Convert.ToDateTime(DbHelperSQL.GetSingle("select now()"));
        }
    }
}
