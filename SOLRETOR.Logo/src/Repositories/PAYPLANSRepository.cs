/*
 * Lists payment plans through the base Bul and, on request, fills each plan's Satirlar with its
 * LG_FFF_PAYLINES rows.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class PAYPLANSRepository(Database database, short firmaNo) : KodAdRepository<LG_FFF_PAYPLANS>(database, firmaNo, "DEFINITION_")
    {
        public List<LG_FFF_PAYPLANS> Bul(OdemePlaniFiltre filtre, bool satirlariDahilEt)
        {
            var planlar = Bul(filtre);
            if (satirlariDahilEt)
            {
                // The subquery repeats Kosul with the same filter, so one query fetches the lines
                // of just the plans listed, ordered by plan and LINENO_.
                var satirlar = Database.Query<LG_FFF_PAYLINES>(
                    $"SELECT * FROM {Tablo("LG_FFF_PAYLINES")} WHERE PAYPLANREF IN (SELECT LOGICALREF FROM {TabloAdi} WHERE {Kosul}) ORDER BY PAYPLANREF, LINENO_",
                    filtre);
                foreach (var plan in planlar)
                {
                    // Where keeps that order. A plan with no lines gets an empty list.
                    plan.Satirlar = satirlar.Where(x => x.PAYPLANREF == plan.LOGICALREF).ToList();
                }
            }
            return planlar;
        }
    }
}
