namespace SOLRETOR.Logo
{
    /// <summary>
    /// LG_FFF_X is LG_{firm:000}_X; LG_FFF_PP_X and LV_FFF_PP_X put _{period:00}_ after the firm;
    /// L_X and LG_X are used as they are.
    /// </summary>
    public static class TabloAdi
    {
        public static string Al(string ad, short firmaNo, short donemNo = 0)
            => ad.Replace("_FFF", $"_{firmaNo:000}").Replace("_PP_", $"_{donemNo:00}_");
    }
}
