using System;

namespace SolreVio.LogService.Interfaces
{
    /// <summary>
    /// 日志对象工厂
    /// </summary>
    public interface ILogFactoryService
    {
        /// <summary>
        /// 按类型获取日志对象.
        /// </summary>
        /// <param name="type">The type the logger is named after.</param>
        /// <returns>The new logger instance.</returns>
        ILoggerService GetLogger(Type type);

        /// <summary>
        /// 获取当前类型的日志对象
        /// </summary>
        /// <returns></returns>
        ILoggerService GetCurrentClassLogger();
    }
}
