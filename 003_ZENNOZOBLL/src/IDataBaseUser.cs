namespace ZENNOZO
{
    /// <summary>
    /// 用户数据访问接口:窗体经 DbOperUser.sdb 调用的成员,由 ZENNOZO.BLL.DBAccessUser 实现
    /// </summary>
    public interface IDataBaseUser
    {
        bool CheckAccount(string accountName);
        bool InsertUser(ZENNOZO.Model.SysUsers modelUser);
    }
}
