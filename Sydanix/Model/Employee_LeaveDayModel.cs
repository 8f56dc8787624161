/*
 * Serializable record of one leave request. It holds who is away and between which times, the
 * length as separate day and hour counts, a money amount, the approver, and the creation and
 * update audit fields.
 */
using System;

namespace Sydanix.Model
{
    /// <summary>
    /// 员工请假实体
    /// </summary>
    [Serializable]
    public class Employee_LeaveDayModel
    {
        public string ID { get; set; } = "";
        public string LeaveMan { get; set; } = "";
        public DateTime LeaveStartDate { get; set; }
        public DateTime LeaveEndDate { get; set; }
        public string LeaveReason { get; set; } = "";
        public int Days { get; set; }
        public int Hours { get; set; }
        /// <summary>
        /// decimal keeps the money amount exact in base ten, with no binary rounding.
        /// </summary>
        public decimal WageMoney { get; set; }
        public string ApproveMan { get; set; } = "";
        public DateTime ApproveDate { get; set; }
        public string Remark { get; set; } = "";
        /// <summary>
        /// This is a string flag here, as in EmployeeModel.
        /// </summary>
        public string DelState { get; set; } = "";
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; } = "";
        public DateTime UpdateDate { get; set; }
        public string UpdateUser { get; set; } = "";
    }
}
