namespace SOLRETOR.Logo.Services
{
    public class PeriodServices
    {
        private readonly PeriodContext _context;

        public PeriodServices(PeriodContext context)
        {
            _context = context;
        }

        public MaliyetService Maliyet => new(_context);
    }
}
