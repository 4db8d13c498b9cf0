/*
 * Background service that only waits two seconds, or less if the host stops first, then finishes.
 */
namespace SOLRETOR.LObject.API
{
    public class Worker : BackgroundService
    {
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            await Task.Delay(2000, stoppingToken);
        }
    }
}
