/*
 * Serializable department record whose ParentID points at another department's ID.
 * DepartmentEditFrm follows that link to look up and show the parent's name.
 */
using System;

namespace Sydanix.Model
{
    /// <summary>
    /// 部门实体
    /// </summary>
    [Serializable]
    public class Employee_DepartmentModel
    {
        /// <summary>
        /// This stays 0 on a fresh instance, and DepartmentEditFrm takes 0 to mean a new department
        /// and calls Add.
        /// </summary>
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string DepartmentName { get; set; } = "";
        public string WorkAddress { get; set; } = "";
        public string Tel { get; set; } = "";
        public string Faxes { get; set; } = "";
        public string Email { get; set; } = "";
        /// <summary>
        /// 0 启用，1 停用，2 删除
        /// </summary>
        public int DelState { get; set; }
    }
}
