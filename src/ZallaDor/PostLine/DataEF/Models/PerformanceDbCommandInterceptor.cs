/*
 * Entity Framework Core interceptor that reports the duration EF measured for each command it sees
 * completing, and each failure, to PerformanceDiagnostics. Every sync and async completion hook
 * calls RecordCompleted and hands EF the original result unchanged; both failure hooks call
 * RecordFailed. Each recorder derives an operation label from the command via GetOperation and a
 * context label from the context's type name. Each recorder also catches any exception it raises,
 * so reporting cannot disturb the command itself.
 */
using Microsoft.EntityFrameworkCore.Diagnostics;
using ZallaDor.Common;
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace ZallaDor.PostLine.DataEF.Models
{
    internal sealed class PerformanceDbCommandInterceptor : DbCommandInterceptor
    {
        /// <summary>
        /// Single shared instance; the class keeps no per-instance state, so one object can serve
        /// every context it is registered with.
        /// </summary>
        internal static readonly PerformanceDbCommandInterceptor Instance = new();

        private static void RecordCompleted(DbCommand command, CommandExecutedEventData eventData)
        {
            try
            {
                // A command run without a DbContext is labelled "EF" instead of with a context
                // type name.
                string contextName = eventData.Context == null ? "EF" : eventData.Context.GetType().Name;
                // The duration is cut to whole milliseconds and clamped at 0; for example, 12.7 ms
                // records 12 and a negative span records 0.
                PerformanceDiagnostics.RecordSql(
                    GetOperation(command),
                    contextName,
                    Math.Max(0L, (long)eventData.Duration.TotalMilliseconds));
            }
            catch (Exception ex)
            {
                // Diagnostika nikdy nesmi zablokovat SQL prikaz - ale musi
                // existovat stopa, kdyz refaktor prestane pocitat metriky.
                Trace.WriteLine("Performance diagnostics RecordCompleted failed: " + ex);
            }
        }

        private static void RecordFailed(DbCommand command, CommandErrorEventData eventData)
        {
            try
            {
                string contextName = eventData.Context == null ? "EF" : eventData.Context.GetType().Name;
                PerformanceDiagnostics.RecordSqlFailure(GetOperation(command), contextName, eventData.Exception);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Performance diagnostics RecordFailed failed: " + ex);
            }
        }

        /// <summary>
        /// Takes the label from the first word of the SQL: it skips leading whitespace, reads
        /// letters up to the first non-letter and upper-cases them. For example, "  select * from
        /// t" gives "SELECT". Text that starts with a non-letter, such as "(SELECT", and null text
        /// both give "OTHER".
        /// </summary>
        private static string GetOperation(DbCommand command)
        {
            // Stored procedures are labelled by command type, because for them CommandText holds a
            // procedure name.
            if (command.CommandType == CommandType.StoredProcedure)
            {
                return "EXEC";
            }

            string text = command.CommandText ?? string.Empty;
            int start = 0;
            while (start < text.Length && char.IsWhiteSpace(text[start]))
            {
                start++;
            }

            int end = start;
            while (end < text.Length && char.IsLetter(text[end]))
            {
                end++;
            }

            return (end > start ? text.Substring(start, end - start) : "OTHER").ToUpperInvariant();
        }

        /// <summary>
        /// Returns the reader it was given, so recording never replaces what EF receives.
        /// </summary>
        public override DbDataReader ReaderExecuted(
            DbCommand command,
            CommandExecutedEventData eventData,
            DbDataReader result)
        {
            RecordCompleted(command, eventData);
            return result;
        }

        public override object? ScalarExecuted(
            DbCommand command,
            CommandExecutedEventData eventData,
            object? result)
        {
            RecordCompleted(command, eventData);
            return result;
        }

        public override int NonQueryExecuted(
            DbCommand command,
            CommandExecutedEventData eventData,
            int result)
        {
            RecordCompleted(command, eventData);
            return result;
        }

        /// <summary>
        /// Async variants record synchronously and wrap the unchanged result in a task that is
        /// already completed.
        /// </summary>
        public override Task<DbDataReader> ReaderExecutedAsync(
            DbCommand command,
            CommandExecutedEventData eventData,
            DbDataReader result,
            CancellationToken cancellationToken = default)
        {
            RecordCompleted(command, eventData);
            return Task.FromResult(result);
        }

        public override Task<object?> ScalarExecutedAsync(
            DbCommand command,
            CommandExecutedEventData eventData,
            object? result,
            CancellationToken cancellationToken = default)
        {
            RecordCompleted(command, eventData);
            return Task.FromResult(result);
        }

        public override Task<int> NonQueryExecutedAsync(
            DbCommand command,
            CommandExecutedEventData eventData,
            int result,
            CancellationToken cancellationToken = default)
        {
            RecordCompleted(command, eventData);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Only records the failure; it neither changes nor suppresses the error.
        /// </summary>
        public override void CommandFailed(DbCommand command, CommandErrorEventData eventData)
        {
            RecordFailed(command, eventData);
        }

        public override Task CommandFailedAsync(
            DbCommand command,
            CommandErrorEventData eventData,
            CancellationToken cancellationToken = default)
        {
            RecordFailed(command, eventData);
            return Task.CompletedTask;
        }
    }
}
