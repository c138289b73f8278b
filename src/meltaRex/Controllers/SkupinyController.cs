using meltaRex.Base;
using meltaRex.Base.Enums;

namespace meltaRex.Controllers
{
    /// <summary>
    /// The module groups of the main window, loaded from XmlHierarchie.xml.
    /// </summary>
    public static class SkupinyController
    {
        public static Skupiny Skupiny = new Skupiny();

        public static Skupina aktualniSkupina;

        public static void Init()
        {
            Skupiny.Clear();
            Skupiny.Init();
        }

        /// <summary>
        /// The group of that type, or null.
        /// </summary>
        public static Skupina GetSkupinaByTyp(TypSkupinyEnum typSkupiny)
        {
            return Skupiny.Find(s => s.TypSkupiny == typSkupiny);
        }

        /// <summary>
        /// The group holding a module of that type, or null.
        /// </summary>
        public static Skupina GetSkupinaByTypModulu(TypModuluEnum typModulu)
        {
            return Skupiny.Find(s => s.Moduly.Exists(m => m.TypModulu == typModulu));
        }
    }

    public delegate void AktivovanModul(TypModuluEnum typModulu);

    public delegate void AktivovanaSkupina(Skupina skupina);

    public delegate void AkceChanged();

    public delegate void AktualizovanPocetNeprectenychZprav(int nepřečteno);
}
