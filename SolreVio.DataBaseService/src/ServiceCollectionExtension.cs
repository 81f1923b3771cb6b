/*
 * Registers the SQLite-backed database service with dependency injection, applying the caller's
 * SqliteOption setup through the options system.
 */
using System;
using SolreVio.DataBaseService.Extensions;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.DataBaseService.Services;
using Microsoft.Extensions.DependencyInjection;

namespace SolreVio.DataBaseService
{
    public static class ServiceCollectionExtension
    {
        /// <summary>
        /// 添加Sqlite服务
        /// </summary>
        public static IServiceCollection AddSqliteService(this IServiceCollection service,
            Action<SqliteOption> setupAct)
        {
            if (setupAct == null)
            {
                throw new ArgumentNullException(nameof(setupAct));
            }

            // The setup delegate runs when the options are first resolved, not at this call.
            service.Configure(setupAct);
            // Scoped, so each DI scope gets its own DbService instance.
            service.AddScoped<IDbService, DbService>();
            return service;
        }
    }
}
