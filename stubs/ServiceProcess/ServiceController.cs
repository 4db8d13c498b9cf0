// Stands in for the Windows service manager, which Debian's Mono leaves unimplemented: the settings
// tool compiles this in instead of System.ServiceProcess when not built on Windows. Start() runs the
// command line held by the environment variable named after the service (SOLRETOR_LObject_API) as a
// child process; Status is Running while that process lives and Stopped otherwise.
using System.Diagnostics;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, StartPending, StopPending, Running, ContinuePending, PausePending, Paused }

    public class ServiceController : IDisposable
    {
        private readonly string _name;
        private Process _process;

        public ServiceController(string name) {
            _name = name;
        }

        public ServiceControllerStatus Status =>
            _process != null && !_process.HasExited ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;

        public void Refresh() { }

        public void Start() {
            var command = Environment.GetEnvironmentVariable(_name)
                ?? throw new InvalidOperationException($"{_name}: the environment variable {_name} holds no command line for the service.");
            var parts = command.Trim().Split(new[] { ' ' }, 2);
            _process = Process.Start(new ProcessStartInfo(parts[0], parts.Length > 1 ? parts[1] : "") { UseShellExecute = false });
        }

        public void Stop() {
            _process.Kill();
        }

        public void WaitForStatus(ServiceControllerStatus desired, TimeSpan timeout) {
            var deadline = DateTime.UtcNow + timeout;
            while (Status != desired) {
                if (DateTime.UtcNow >= deadline)
                    throw new TimeoutException($"{_name}: the service did not reach {desired} within {timeout}.");
                Thread.Sleep(250);
            }
        }

        public void Dispose() {
            _process?.Dispose();
        }
    }
}
