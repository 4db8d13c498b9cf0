namespace SOLRETOR.Logo.Services
{
    public class FirmServices
    {
        private readonly FirmContext _context;

        public FirmServices(FirmContext context)
        {
            _context = context;
        }
    }
}
