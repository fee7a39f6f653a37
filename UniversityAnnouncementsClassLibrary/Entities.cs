using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace UniversityAnnouncementsClassLibrary
{
    /// <summary>An announcer (employee) who signs in with the identity number and password.</summary>
    [Table("DUYURUCU")]
    public class DUYURUCU
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Kimlik_numarasi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Sifre { get; set; }
    }

    /// <summary>An announcement published by an announcer.</summary>
    [Table("DUYURU")]
    public class DUYURU
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Duyuru_id { get; set; }
        public string Duyuru_basligi { get; set; }
        public string Duyuru_icerigi { get; set; }
        public DateTime Duyuru_tarihi { get; set; }
        public long Kimlik_numarasi { get; set; }
    }

    /// <summary>A department of the university.</summary>
    [Table("BOLUM")]
    public class BOLUM
    {
        [Key]
        public string Bolum_ismi { get; set; }
    }

    /// <summary>An announcer who publishes for a department.</summary>
    [Table("BOLUM_DUYURUCUSU")]
    public class BOLUM_DUYURUCUSU
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Kimlik_numarasi { get; set; }
        [Key, Column(Order = 1)]
        public string Bolum_ismi { get; set; }
    }

    /// <summary>An announcer who publishes for a faculty.</summary>
    [Table("FAKULTE_DUYURUCUSU")]
    public class FAKULTE_DUYURUCUSU
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Kimlik_numarasi { get; set; }
        [Key, Column(Order = 1)]
        public string Fakulte_ismi { get; set; }
    }

    /// <summary>An announcer of the student affairs office.</summary>
    [Table("OGRENCI_ISLERI_DUYURUCUSU")]
    public class OGRENCI_ISLERI_DUYURUCUSU
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Kimlik_numarasi { get; set; }
    }

    /// <summary>Aims an announcement at a department or at a faculty.</summary>
    [Table("YONELIK")]
    public class YONELIK
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Yonelik_id { get; set; }
        public int Duyuru_id { get; set; }
        public string Bolum_ismi { get; set; }
        public string Fakulte_ismi { get; set; }
    }
}
