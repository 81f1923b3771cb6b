using System.Collections.Generic;
using SolreVio.Models.Base;

namespace SolreVio.DataBaseService.Interfaces
{
    /// <summary>
    /// 数据库服务
    /// </summary>
    public interface IDbService
    {
        bool Insert<T>(T data) where T : ModelBase, new();

        bool Delete<T>(T data) where T : ModelBase, new();

        bool DeleteAll<T>(string whereStr = "") where T : ModelBase, new();

        bool Update<T>(T data) where T : ModelBase, new();

        bool CreateUpdateTable<T>() where T : ModelBase, new();

        T GetLastDefault<T>() where T : ModelBase, new();

        List<T> Query<T>(string where = "", string orderBy = "") where T : ModelBase, new();
    }
}
