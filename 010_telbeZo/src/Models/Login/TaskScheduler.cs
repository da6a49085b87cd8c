/*
 * Turns one named Windows scheduled task on or off. Enable and Disable both call one helper, which
 * does nothing when the task is absent and ignores any failure.
 */
using Microsoft.Win32.TaskScheduler;

namespace telbeZo.Models.Login
{
    class TaskScheduler
    {
        const string C_TaskName = "Brivedor_Maintenance";

        public static void Disable()
        {
            EnableDisableTask(false);
        }

        public static void Enable()
        {
            EnableDisableTask(true);
        }

        private static void EnableDisableTask(bool enable)
        {
            TaskService taskService = null;
            try
            {
                taskService = new TaskService();
                Task task = taskService.GetTask(C_TaskName);
                if (task != null)
                {
                    task.Enabled = enable;
                }
            }
            catch
            {
                /* ignorado */
            }
            // Runs after the try/catch, so the service is released even when the lookup throws; it
            // is null when construction failed.
            taskService?.Dispose();
        }
    }
}
