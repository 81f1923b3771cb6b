using SolreVio.Models.Configs;
using SQLite;

namespace SolreVio.Models.Base
{
    /// <summary>
    /// 基类
    /// </summary>
    public class ModelBase
    {
        /// <summary>
        /// 解决原EF框架一些键名冲突的问题
        /// </summary>
        [PrimaryKey, AutoIncrement, Column("id_index")]  
        public int IdIndex { get; set; }
            
    }
}
