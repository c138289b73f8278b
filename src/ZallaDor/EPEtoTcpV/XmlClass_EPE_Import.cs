/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("LetisteDovoz", Namespace="", IsNullable=false)]
public partial class Type_LetisteDovoz {
    
    private byte verzeField;
    
    private Type_LetisteDovozDokSCP dokSCPField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte Verze {
        get {
            return this.verzeField;
        }
        set {
            this.verzeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_LetisteDovozDokSCP DokSCP {
        get {
            return this.dokSCPField;
        }
        set {
            this.dokSCPField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class Type_LetisteDovozDokSCP {
    
    private string evidCisloField;
    
    private string cisloLetuField;
    
    private System.DateTime datumLetuField;
    
    private string cUVstupuField;
    
    private ushort pocetVetField;
    
    private string gLZNField;
    
    private string pINField;
    
    private Type_Subjekt prepravceField;
    
    private Type_LetisteDovozDokSCPPolZbozi[] polZboziField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string EvidCislo {
        get {
            return this.evidCisloField;
        }
        set {
            this.evidCisloField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string CisloLetu {
        get {
            return this.cisloLetuField;
        }
        set {
            this.cisloLetuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime DatumLetu {
        get {
            return this.datumLetuField;
        }
        set {
            this.datumLetuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CUVstupu {
        get {
            return this.cUVstupuField;
        }
        set {
            this.cUVstupuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort PocetVet {
        get {
            return this.pocetVetField;
        }
        set {
            this.pocetVetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string GLZN {
        get {
            return this.gLZNField;
        }
        set {
            this.gLZNField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string PIN {
        get {
            return this.pINField;
        }
        set {
            this.pINField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_Subjekt Prepravce {
        get {
            return this.prepravceField;
        }
        set {
            this.prepravceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PolZbozi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_LetisteDovozDokSCPPolZbozi[] PolZbozi {
        get {
            return this.polZboziField;
        }
        set {
            this.polZboziField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Type_Subjekt {
    
    private string dICField;
    
    private string nazevField;
    
    private string uliceField;
    
    private string cisloField;
    
    private string obecField;
    
    private string pSCField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string DIC {
        get {
            return this.dICField;
        }
        set {
            this.dICField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Ulice {
        get {
            return this.uliceField;
        }
        set {
            this.uliceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Cislo {
        get {
            return this.cisloField;
        }
        set {
            this.cisloField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Obec {
        get {
            return this.obecField;
        }
        set {
            this.obecField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string PSC {
        get {
            return this.pSCField;
        }
        set {
            this.pSCField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Type_Subjekt2 {
    
    private string dICField;
    
    private string nazevField;
    
    private string uliceField;
    
    private string cisloField;
    
    private string obecField;
    
    private string pSCField;
    
    private string statField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string DIC {
        get {
            return this.dICField;
        }
        set {
            this.dICField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Ulice {
        get {
            return this.uliceField;
        }
        set {
            this.uliceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Cislo {
        get {
            return this.cisloField;
        }
        set {
            this.cisloField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Obec {
        get {
            return this.obecField;
        }
        set {
            this.obecField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string PSC {
        get {
            return this.pSCField;
        }
        set {
            this.pSCField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Stat {
        get {
            return this.statField;
        }
        set {
            this.statField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class Type_LetisteDovozDokSCPPolZbozi {
    
    private string kodOpravyField;
    
    private ushort poradiField;
    
    private string pocetKsField;
    
    private decimal hmotnostField;
    
    private string[] itemsField;
    
    private ItemsChoiceType[] itemsElementNameField;
    
    private string letisteNakladkyField;
    
    private string naslednaEvidenceField;
    
    private byte kontrolaField;
    
    private decimal cenaField;
    
    private bool cenaFieldSpecified;
    
    private string menaField;
    
    private string zemeNakladkyField;
    
    private string cisloPEField;
    
    private string tRK2Field;
    
    private string druhField;
    
    private string paragrafField;
    
    private string txtField;
    
    private Type_Subjekt deklarantField;
    
    private Type_Subjekt2 prijemceField;
    
    private Type_Subjekt2 odesilatelField;
    
    private Type_LetisteDovozDokSCPPolZboziLetSklad letSkladField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string KodOpravy {
        get {
            return this.kodOpravyField;
        }
        set {
            this.kodOpravyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort Poradi {
        get {
            return this.poradiField;
        }
        set {
            this.poradiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="positiveInteger")]
    public string PocetKs {
        get {
            return this.pocetKsField;
        }
        set {
            this.pocetKsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Hmotnost {
        get {
            return this.hmotnostField;
        }
        set {
            this.hmotnostField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PojmenovaniZb", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("PolSazebnik", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string LetisteNakladky {
        get {
            return this.letisteNakladkyField;
        }
        set {
            this.letisteNakladkyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NaslednaEvidence {
        get {
            return this.naslednaEvidenceField;
        }
        set {
            this.naslednaEvidenceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte Kontrola {
        get {
            return this.kontrolaField;
        }
        set {
            this.kontrolaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Cena {
        get {
            return this.cenaField;
        }
        set {
            this.cenaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CenaSpecified {
        get {
            return this.cenaFieldSpecified;
        }
        set {
            this.cenaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Mena {
        get {
            return this.menaField;
        }
        set {
            this.menaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string ZemeNakladky {
        get {
            return this.zemeNakladkyField;
        }
        set {
            this.zemeNakladkyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string CisloPE {
        get {
            return this.cisloPEField;
        }
        set {
            this.cisloPEField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string TRK2 {
        get {
            return this.tRK2Field;
        }
        set {
            this.tRK2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Druh {
        get {
            return this.druhField;
        }
        set {
            this.druhField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Paragraf {
        get {
            return this.paragrafField;
        }
        set {
            this.paragrafField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Txt {
        get {
            return this.txtField;
        }
        set {
            this.txtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_Subjekt Deklarant {
        get {
            return this.deklarantField;
        }
        set {
            this.deklarantField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_Subjekt2 Prijemce {
        get {
            return this.prijemceField;
        }
        set {
            this.prijemceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_Subjekt2 Odesilatel {
        get {
            return this.odesilatelField;
        }
        set {
            this.odesilatelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Type_LetisteDovozDokSCPPolZboziLetSklad LetSklad {
        get {
            return this.letSkladField;
        }
        set {
            this.letSkladField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class Type_LetisteDovozDokSCPPolZboziLetSklad {
    
    private string cisloField;
    
    private object povoleniField;
    
    private string dICField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string Cislo {
        get {
            return this.cisloField;
        }
        set {
            this.cisloField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Povoleni {
        get {
            return this.povoleniField;
        }
        set {
            this.povoleniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
    public string DIC {
        get {
            return this.dICField;
        }
        set {
            this.dICField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    /// <remarks/>
    PojmenovaniZb,
    
    /// <remarks/>
    PolSazebnik,
}
