/*
 * Hands out a new MalzemeService on each read of Malzeme, all sharing one FirmContext.
 */
namespace SOLRETOR.Logo.Services
{
    public class FirmServices
    {
        private readonly FirmContext _context;

        public FirmServices(FirmContext context)
        {
            _context = context;
        }

        public MalzemeService Malzeme => new(_context);
    }
}
