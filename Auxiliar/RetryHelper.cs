/*
 * Reruns an action after SQL Server deadlocks, waiting longer after each failed attempt.
 */
using System;
using System.Data.SqlClient;
using System.Threading;

namespace Auxiliar
{
    public static class RetryHelper
    {
        /// <summary>
        /// Walks the InnerException chain, matching error 1205 (SQL Server's deadlock victim code)
        /// or any message containing "deadlock" in any case.
        /// </summary>
        public static bool EhDeadlock(Exception ex)
        {
            Exception atual = ex;

            while (atual != null)
            {
                SqlException sqlEx = atual as SqlException;
                if (sqlEx != null && sqlEx.Number == 1205)
                    return true;

                if (atual.Message.IndexOf("deadlock", StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;

                atual = atual.InnerException;
            }

            return false;
        }

        public static void ExecutarComRetryDeadlock(Action action, int tentativas = 3, int delayMs = 150)
        {
            for (int i = 1; i <= tentativas; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception ex) when (EhDeadlock(ex) && i < tentativas)
                {
                    // With the defaults, deadlocks on attempts 1 and 2 wait 150 then 300 ms; a
                    // failure on attempt 3, or any non-deadlock error, propagates.
                    Thread.Sleep(delayMs * i);
                }
            }

            // Reached only when tentativas is zero or less, so the action runs once without retry.
            action();
        }
    }
}
