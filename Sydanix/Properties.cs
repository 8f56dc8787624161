[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("EmployeeManage.Tests")]
