/*
 * Runs asynchronous work one piece at a time. Each AddFila waits for the single slot of the
 * semaphore, starts and awaits the generated task, then frees the slot in a finally block. That
 * way a task that fails still lets the next waiter run.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GENOMA.BLL.Infraestructure.Tasks
{
    public class FilaTasks
    {
        private SemaphoreSlim semaphore;

        public FilaTasks()
        {
            semaphore = new SemaphoreSlim(1);
        }

        public async Task<T> AddFila<T>(Func<Task<T>> taskGenerator)
        {
            await semaphore.WaitAsync();
            try
            {
                // The generator is called only after the slot is taken, so the work cannot start
                // early.
                return await taskGenerator();
            }
            finally
            {
                semaphore.Release();
            }
        }

        public async Task AddFila(Func<Task> taskGenerator)
        {
            await semaphore.WaitAsync();
            try
            {
                await taskGenerator();
            }
            finally
            {
                semaphore.Release();
            }
        }
    }
}
