/*
 * Loads the company record with the lowest ID from dbo.System_CorpInfo into a model.
 */
using System;
using System.Data;
using Sydanix.DBUtility;
using Sydanix.Model;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 公司信息
    /// </summary>
    public static class GetCorpInfo
    {
        public static System_CorpInfoModel GetModel()
        {
            System_CorpInfoModel model = new System_CorpInfoModel();
            DataTable dt = DbHelperSQL.Query("select ID, CompanyName from dbo.System_CorpInfo order by ID limit 1").Tables[0];
            // With an empty table the method returns a new model with default values, never null.
            if (dt.Rows.Count > 0)
            {
                model.ID = Convert.ToInt32(dt.Rows[0]["ID"]);
                model.CompanyName = dt.Rows[0]["CompanyName"].ToString();
            }
            return model;
        }
    }
}
