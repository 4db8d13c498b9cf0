/*
 * Hands out one service per document kind, all built on the same PeriodContext. Every property
 * read creates a fresh service, so services hold no state between calls beyond that shared
 * context.
 */
namespace SOLRETOR.Logo.Services
{
    public class PeriodServices
    {
        private readonly PeriodContext _context;

        public PeriodServices(PeriodContext context)
        {
            _context = context;
        }

        public CariRiskBilgileriService CariRiskBilgileri => new(_context);
        public CariFisService CariFis => new(_context);

        public FaturaService Fatura => new(_context);

        public KasaIslemleriService KasaIslemleri => new(_context);

        public SiparisService Siparis => new(_context);

        public TalepFisiService TalepFisi => new(_context);
        public MaliyetService Maliyet => new(_context);
    }
}
