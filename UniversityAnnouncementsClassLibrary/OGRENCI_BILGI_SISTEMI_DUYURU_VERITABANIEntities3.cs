using System.Data.Entity;

namespace UniversityAnnouncementsClassLibrary
{
    /// <summary>
    /// The announcement database: announcers, their roles, the announcements and the departments or faculties
    /// each announcement is aimed at (YONELIK). The connection string of the same name in App.config says where
    /// the database is.
    /// </summary>
    public class OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 : DbContext
    {
        static OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3()
        {
            // The tables are made by the schema file; the context never creates or checks them.
            Database.SetInitializer<OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3>(null);
        }

        public OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3()
            : base("name=OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("public");
        }

        public virtual DbSet<DUYURUCU> DUYURUCUs { get; set; }
        public virtual DbSet<DUYURU> DUYURUs { get; set; }
        public virtual DbSet<BOLUM> BOLUMs { get; set; }
        public virtual DbSet<BOLUM_DUYURUCUSU> BOLUM_DUYURUCUSU { get; set; }
        public virtual DbSet<FAKULTE_DUYURUCUSU> FAKULTE_DUYURUCUSU { get; set; }
        public virtual DbSet<OGRENCI_ISLERI_DUYURUCUSU> OGRENCI_ISLERI_DUYURUCUSU { get; set; }
        public virtual DbSet<YONELIK> YONELIKs { get; set; }
    }
}
