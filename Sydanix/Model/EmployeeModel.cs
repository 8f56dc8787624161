/*
 * Serializable data holder for one employee record. Every string property starts as an empty
 * string rather than null, while the DateTime, int and byte[] properties keep their type defaults
 * until set.
 */
using System;

namespace Sydanix.Model
{
    /// <summary>
    /// 员工信息实体
    /// </summary>
    [Serializable]
    public class EmployeeModel
    {
        public string ID { get; set; } = "";
        public string EmployeeName { get; set; } = "";
        public string EmployeeThing { get; set; } = "";
        public string EmployeeSex { get; set; } = "";
        /// <summary>
        /// GetModel 读出时为部门名称；Add/Update 写入时为部门ID
        /// </summary>
        public string EmployeeUnit { get; set; } = "";
        /// <summary>
        /// 部门ID（GetModel 读出）
        /// </summary>
        public string Employeeunitcode { get; set; } = "";
        public string IDCard { get; set; } = "";
        public string Address { get; set; } = "";
        public string State { get; set; } = "";
        public string WorkType { get; set; } = "";
        public string UserWorkType { get; set; } = "";
        /// <summary>
        /// An unset date holds default(DateTime), which is DateTime.MinValue, not null.
        /// </summary>
        public DateTime UserWorkDate { get; set; }
        public string ClothesType { get; set; } = "";
        public int ShoesSize { get; set; }
        /// <summary>
        /// This has no initializer, so a new instance holds null here rather than an empty array,
        /// and readers of the photo must allow for that.
        /// </summary>
        public byte[] EmployeePhoto { get; set; }
        public string Remark { get; set; } = "";
        public string PreVarchar1 { get; set; } = "";
        public string PreVarchar2 { get; set; } = "";
        public string PreVarchar3 { get; set; } = "";
        /// <summary>
        /// This is held as a string, unlike the int DelState of the department entity.
        /// </summary>
        public string DelState { get; set; } = "";
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; } = "";
        public DateTime UpdateDate { get; set; }
        public string UpdateUser { get; set; } = "";
    }
}
