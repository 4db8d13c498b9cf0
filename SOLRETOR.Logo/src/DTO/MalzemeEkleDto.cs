/*
 * Request body that adds an item card together with its list of unit lines.
 */
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.DTO
{
    public class MalzemeEkleDto
    {
        public LG_FFF_ITEMS Malzeme { get; set; }

        public List<LG_FFF_ITMUNITA> Birimler { get; set; } = [];
    }
}
