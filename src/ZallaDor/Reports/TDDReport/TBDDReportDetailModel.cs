namespace ZallaDor.Reports.TDDReport
{
    /// <summary>
    /// Flat holder of the printed values of one tax declaration, filled from a header record and
    /// bound to the report. It has no logic or validation, so every property stays null until it is
    /// assigned, and the report must cope with any of them being empty. The names follow the
    /// report's parameter codes. Only the form date, the calculated tax and the total declared tax
    /// are typed. The service fee, the dates and the time are strings, so they print exactly as
    /// they were formatted when assigned.
    /// </summary>
    public class TBDDReportDetailModel
    {
        /// <summary>
        /// Header record the detail values are taken from. It is not created here and stays null
        /// until assigned, so code reading it must check for null first.
        /// </summary>
        public TDDReportHeaderModel Header { get; set; }

        /// <summary>
        /// Form tarihi
        /// </summary>
        public int? Par32 { get; set; }
        /// <summary>        
        /// Vergi Dairesi
        /// </summary>
        public string Par31_1 { get; set; }
        /// <summary>        
        /// Vergi Kodu
        /// </summary>
        public string Par31_2 { get; set; }
        /// <summary>        
        /// Form Türü
        /// </summary>
        public string Par2 { get; set; }
        /// <summary>        
        /// Tevkifat Türü
        /// </summary>
        public string Par8 { get; set; }
        /// <summary>        
        /// Düzenlenme Dönemi
        /// </summary>
        public string ParS04 { get; set; }
        /// <summary>        
        /// Mükellef
        /// </summary>
        public string ParS06 { get; set; }
        /// <summary>        
        /// Beyan Tarihi
        /// </summary>
        public string Par44_1 { get; set; }
        /// <summary>        
        /// Telefon
        /// </summary>
        public string Par40 { get; set; }
        /// <summary>        
        /// Beyan Saati
        /// </summary>
        public string Par44_2 { get; set; }
        /// <summary>        
        /// Faks
        /// </summary>
        public string Par18 { get; set; }
        /// <summary>        
        /// Unvan
        /// </summary>
        public string Par7 { get; set; }
        /// <summary>        
        /// Mail
        /// </summary>
        public string Par21 { get; set; }
        /// <summary>        
        /// Sorumlu İsim Soyisim
        /// </summary>
        public string Par31_3 { get; set; }
        /// <summary>        
        /// Sorumlu Meslek
        /// </summary>
        public string ParS28 { get; set; }
        /// <summary>        
        /// Sorumlu Kimlik Numarası
        /// </summary>
        public string ParS18 { get; set; }
        /// <summary>        
        /// Hizmet Bedeli (KDV Hariç)
        /// </summary>
        public string Par33 { get; set; }
        /// <summary>        
        /// Hesaplanan KDV
        /// </summary>
        public decimal? Par35 { get; set; }
        /// <summary>        
        /// Beyan Tarihi
        /// </summary>
        public string Par44_4 { get; set; }
        /// <summary>        
        /// Yer
        /// </summary>
        public string Par31_5 { get; set; }
        /// <summary>        
        /// Beyan Sahibinin Unvanı
        /// </summary>
        public string Par31_4 { get; set; }
        /// <summary>        
        /// Beyan Sahibi
        /// </summary>
        public string ParS29 { get; set; }
        /// <summary>        
        /// Varsa Vekilin Unvanı
        /// </summary>
        public string Par1 { get; set; }
        /// <summary>        
        /// TC Kimlik No
        /// </summary>
        public string Par15 { get; set; }
        /// <summary>        
        /// Düzenlendiği Tarih
        /// </summary>
        public string Par17 { get; set; }
        /// <summary>        
        /// Toplam Beyan Edilen KDV
        /// </summary>
        public decimal? Par38 { get; set; }

    }
}
