/*
 * Serializable pair of a numeric ID and a company name that defaults to empty.
 */
using System;

namespace Sydanix.Model
{
    /// <summary>
    /// 公司信息实体
    /// </summary>
    [Serializable]
    public class System_CorpInfoModel
    {
        public int ID { get; set; }
        public string CompanyName { get; set; } = "";
    }
}
