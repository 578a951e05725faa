// Stand-in for the ERP's HTTP services: the writes each service does on the ERP tables.
// Document numbers are right-aligned numeric text of width 10, as the ERP keeps them (STR(n,10));
// dates are 'yyyy/MM/dd' text and times 'HH:mm:ss' text (work-order times 'HH:mm').
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace ErpServices
{
    sealed class Services
    {
        readonly string connectionString;
        public Services(string connectionString) { this.connectionString = connectionString; }

        static readonly string[] Names = { "saveworkorder", "deleteworkorder", "savepurchaserequisition", "startwork", "closework", "endwork",
                                           "startstoppage", "endstoppage", "notificatescrap", "notificateproduction", "saveshipmentpackinglist", "combinelabel" };

        public Reply Run(string name, XmlDocument doc)
        {
            if (!Names.Contains(name)) return new Reply(false, "Bilinmeyen servis: " + name);
            using (var db = new Db(connectionString))
            {
                Reply reply;
                switch (name)
                {
                    case "saveworkorder": reply = SaveWorkorder(db, PostedXml.Rows(doc).First()); break;
                    case "deleteworkorder": reply = DeleteWorkorder(db, PostedXml.Rows(doc).First().S("WorkorderNo")); break;
                    case "savepurchaserequisition": reply = SavePurchaseRequisition(db, PostedXml.Rows(doc, "InsertDetail")); break;
                    case "startwork": reply = StartWork(db, PostedXml.Rows(doc).First()); break;
                    case "closework": reply = EndWork(db, PostedXml.Rows(doc).First(), false); break;
                    case "endwork": reply = EndWork(db, PostedXml.Rows(doc).First(), true); break;
                    case "startstoppage": reply = StartStoppage(db, PostedXml.Rows(doc).First()); break;
                    case "endstoppage": reply = EndStoppage(db, PostedXml.Rows(doc).First().S("EVRAKNO")); break;
                    case "notificatescrap": reply = NotificateScrap(db, PostedXml.Rows(doc).First()); break;
                    case "notificateproduction": reply = NotificateProduction(db, PostedXml.Rows(doc).First()); break;
                    case "saveshipmentpackinglist": reply = SaveShipmentPackingList(db, PostedXml.Rows(doc, "Main").First(), PostedXml.Rows(doc, "Detail")); break;
                    case "combinelabel": reply = CombineLabel(db, PostedXml.Rows(doc, "Detail")); break;
                    default: throw new ArgumentException(name);
                }
                if (reply.Success) db.Commit();
                return reply;
            }
        }

        static string Today => DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        static string Now => DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>The next document number of a table: the largest numeric EVRAKNO plus one, right-aligned to 10.</summary>
        static string NextNo(Db db, string table, string column = "EVRAKNO")
        {
            int max = 0;
            foreach (var row in db.Rows("SELECT " + column + " FROM " + table))
                if (int.TryParse(Convert.ToString(row[0]).Trim(), out var n) && n > max) max = n;
            return (max + 1).ToString(CultureInfo.InvariantCulture).PadLeft(10);
        }

        static string Unit(Db db, string stock) =>
            Convert.ToString(db.Scalar("SELECT LTRIM(RTRIM(IUNIT)) FROM STOK00 WHERE KOD = @Kod", "@Kod", stock) ?? "");

        /// <summary>Hours from a 'yyyy/MM/dd' + 'HH:mm[:ss]' start to now; 0 when the start can't be read.</summary>
        static double HoursSince(string date, string time)
        {
            var formats = new[] { "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm" };
            return DateTime.TryParseExact(date.Trim() + " " + time.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var start)
                ? Math.Max(0, (DateTime.Now - start).TotalHours) : 0;
        }

        // saveworkorder: a new work order (empty WorkorderNo) with its operations copied from the
        // product tree, the chosen machine on the chosen operation; or an update of an existing one.
        Reply SaveWorkorder(Db db, Dictionary<string, string> r)
        {
            string no = r.S("WorkorderNo"), stock = r.S("Stock");
            if (stock == "") return new Reply(false, "Stok Kodu Boş Olamaz.");
            double total = r.D("BatchQuantity") * r.D("BatchSize");
            var values = new object[] {
                "@Stock", stock, "@BatchQuantity", r.D("BatchQuantity"), "@BatchSize", r.D("BatchSize"), "@Total", total,
                "@StartDate", r.S("StartDate"), "@StartTime", r.S("StartTime"), "@EndDate", r.S("EndDate"), "@EndTime", r.S("EndTime"),
                "@Operator", r.S("OperatorCode"), "@Delivery", r.S("DeliveryDate"), "@Type", r.S("WorkorderType"),
                "@Group", r.S("GroupVoucherNo"), "@Unit", Unit(db, stock) };
            if (no == "")
            {
                no = NextNo(db, "MMPS10E");
                db.Exec("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, ACIK_KAPALI, CREA_TARIH, CREA_SAAT, MAMULSTOKKODU, GK_3, REFTARIH1, REFTEXT02, REFTARIH2, REFTEXT03, " +
                        "REFTEXT01, REVURETIMDENTESTARIH, SF_PAKETSAYISI, SF_PAKETICERIGI, SF_TOPLAMMIKTAR, SF_URETILEN, SF_MGILE_URETILEN, SF_BAKIYEMIKTAR, SF_SF_UNIT) " +
                        "VALUES (@No, @Group, '', @Today, @Hour, @Stock, @Type, @StartDate, @StartTime, @EndDate, @EndTime, @Operator, @Delivery, @BatchQuantity, @BatchSize, @Total, 0, 0, @Total, @Unit)",
                        values.Concat(new object[] { "@No", no, "@Today", Today, "@Hour", DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture) }).ToArray());
                var tree = db.Rows("SELECT SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_KAYNAK0, KALIPKODU FROM BOMU01T " +
                                   "WHERE LTRIM(RTRIM(EVRAKNO)) = @Tree ORDER BY SRNUM", "@Tree", r.S("ProductTreeNo"));
                if (tree.Count == 0)
                    tree.Add(new object[] { 1, "10", r.S("OperationCode"), "I", r.S("ClientCode"), 0.0, "" });
                foreach (var op in tree)
                {
                    string type = Convert.ToString(op[3]).Trim(), operation = Convert.ToString(op[2]).Trim(), source = Convert.ToString(op[4]).Trim();
                    if (type == "I" && operation == r.S("OperationCode") && r.S("ClientCode") != "") source = r.S("ClientCode");
                    db.Exec("INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, GRUPEVRAKNO, ACIK_KAPALI, R_ACIK_KAPALI, R_SIRANO, R_OPERASYON, R_KAYNAKTYPE, R_KAYNAKKODU, R_MIKTAR0, R_MIKTART, KALIPKODU) " +
                            "VALUES (@No, @Srnum, @Job, @Group, '', '', @Sirano, @Operation, @Type, @Source, @Amount, @AmountTotal, @Mould)",
                            "@No", no, "@Srnum", Convert.ToInt32(op[0]), "@Job", no.Trim() + "-" + Convert.ToString(op[1]).Trim(), "@Group", r.S("GroupVoucherNo"),
                            "@Sirano", Convert.ToString(op[1]).Trim(), "@Operation", operation, "@Type", type, "@Source", source,
                            "@Amount", Convert.ToDouble(op[5]), "@AmountTotal", Convert.ToDouble(op[5]) * total, "@Mould", Convert.ToString(op[6]).Trim());
                }
                db.Exec("INSERT INTO MMPS10TM (EVRAKNO, ACIK_KAPALI) VALUES (@No, '')", "@No", no);
                return new Reply(true, no.Trim() + " Numaralı İş Emri Oluşturuldu.") { WorkorderNo = no.Trim() };
            }
            int n = db.Exec("UPDATE MMPS10E SET GRUPEVRAKNO = @Group, MAMULSTOKKODU = @Stock, GK_3 = @Type, REFTARIH1 = @StartDate, REFTEXT02 = @StartTime, REFTARIH2 = @EndDate, " +
                            "REFTEXT03 = @EndTime, REFTEXT01 = @Operator, REVURETIMDENTESTARIH = @Delivery, SF_PAKETSAYISI = @BatchQuantity, SF_PAKETICERIGI = @BatchSize, " +
                            "SF_TOPLAMMIKTAR = @Total, SF_BAKIYEMIKTAR = @Total - SF_URETILEN, SF_SF_UNIT = @Unit WHERE LTRIM(RTRIM(EVRAKNO)) = @No",
                            values.Concat(new object[] { "@No", no }).ToArray());
            if (n == 0) return new Reply(false, no + " Numaralı İş Emri Bulunamadı.");
            if (r.S("ClientCode") != "")
                db.Exec("UPDATE MMPS10T SET R_KAYNAKKODU = @Client WHERE LTRIM(RTRIM(EVRAKNO)) = @No AND R_KAYNAKTYPE = 'I' AND LTRIM(RTRIM(R_OPERASYON)) = @Operation",
                        "@Client", r.S("ClientCode"), "@No", no, "@Operation", r.S("OperationCode"));
            return new Reply(true, no + " Numaralı İş Emri Güncellendi.") { WorkorderNo = no };
        }

        // deleteworkorder: the work order with its operation rows, unless work was reported on it.
        Reply DeleteWorkorder(Db db, string no)
        {
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM SFDC32E WHERE LTRIM(RTRIM(MPSNO)) = @No", "@No", no)) > 0)
                return new Reply(false, no + " Numaralı İş Emrine Ait Çalışma Bildirimleri Mevcut.");
            db.Exec("DELETE FROM MMPS10T WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            db.Exec("DELETE FROM MMPS10TM WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            if (db.Exec("DELETE FROM MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no) == 0)
                return new Reply(false, no + " Numaralı İş Emri Bulunamadı.");
            return new Reply(true, no + " Numaralı İş Emri Silindi.");
        }

        // savepurchaserequisition: one internal purchase requisition holding every posted line.
        Reply SavePurchaseRequisition(Db db, List<Dictionary<string, string>> lines)
        {
            if (lines.Count == 0) return new Reply(false, "Talep Satırı Yok.");
            string no = NextNo(db, "SATINALMA_TALEP");
            int srnum = 0;
            foreach (var l in lines)
                db.Exec("INSERT INTO SATINALMA_TALEP (EVRAKNO, SRNUM, TARIH, KOD, SF_MIKTAR, SF_SF_UNIT, RTALEPEDILENTESTARIH, ACIKKAPALI) " +
                        "VALUES (@No, @Srnum, @Today, @Kod, @Qty, @Unit, @Date, '')",
                        "@No", no, "@Srnum", ++srnum, "@Today", Today, "@Kod", l.S("KOD"), "@Qty", l.D("SF_MIKTAR"), "@Unit", Unit(db, l.S("KOD")),
                        "@Date", l.S("RTALEPEDILENTESTARIH"));
            return new Reply(true, no.Trim() + " Numaralı İç Satınalma Talebi Oluşturuldu. (" + srnum + " Satır)") { RecordNo = no.Trim() };
        }

        // startwork: a new work notification started now, with its operator.
        Reply StartWork(Db db, Dictionary<string, string> r)
        {
            if (r.S("KOD") == "" || r.S("TEZGAHKOD") == "" || r.S("OPERATORKOD") == "")
                return new Reply(false, "Stok Kodu, Tezgah ve Operatör Boş Olamaz.");
            string no = NextNo(db, "SFDC32E");
            // The work order number is stored as the work order keeps it, so joins on MPSNO match.
            string mps = Convert.ToString(db.Scalar("SELECT EVRAKNO FROM MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = @Mps", "@Mps", r.S("MPSNO")) ?? r.S("MPSNO"));
            string mould = Convert.ToString(db.Scalar("SELECT TOP 1 KALIPKODU FROM MMPS10T WHERE LTRIM(RTRIM(JOBNO)) = @Job AND JOBNO <> ''", "@Job", r.S("JOBNO")) ?? "").Trim();
            db.Exec("INSERT INTO SFDC32E (EVRAKNO, TARIH, MPSNO, JOBNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON, KALIPKODU, REFTEXT01, RECTARIH1, RECTIME1, RECTARIH2, RECTIME2, SF_MIKTAR, SF_SF_UNIT, SURE) " +
                    "VALUES (@No, @Today, @Mps, @Job, @Kod, @Client, @Operation, @Mould, @Label, @Today, @Now, '', '', 0, @Unit, 0)",
                    "@No", no, "@Today", Today, "@Now", Now, "@Mps", mps, "@Job", r.S("JOBNO"), "@Kod", r.S("KOD"), "@Client", r.S("TEZGAHKOD"),
                    "@Operation", r.S("OPERASYONKOD"), "@Mould", mould, "@Label", r.S("KONTROLETIKETNO"), "@Unit", Unit(db, r.S("KOD")));
            db.Exec("INSERT INTO SFDC32O (EVRAKNO, SRNUM, OPERATOR) VALUES (@No, 1, @Operator)", "@No", no, "@Operator", r.S("OPERATORKOD"));
            return new Reply(true, no.Trim() + " Numaralı Çalışma Başlatıldı.") { RecordNo = no.Trim() };
        }

        // closework / endwork: the work notification ends now, with an open stoppage; endwork also
        // books its net output on the work order.
        Reply EndWork(Db db, Dictionary<string, string> r, bool book)
        {
            string no = r.S("EVRAKNO");
            var work = db.Rows("SELECT RECTARIH1, RECTIME1, RECTIME2, SF_MIKTAR, MPSNO FROM SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            if (work.Count == 0) return new Reply(false, no + " Numaralı Çalışma Bildirimi Bulunamadı.");
            if (Convert.ToString(work[0][2]).Trim() != "") return new Reply(false, no + " Numaralı Çalışma Daha Önce Bitirilmiş.");
            EndStoppage(db, no);
            db.Exec("UPDATE SFDC32E SET RECTARIH2 = @Today, RECTIME2 = @Now, SURE = @Hours WHERE LTRIM(RTRIM(EVRAKNO)) = @No",
                    "@Today", Today, "@Now", Now, "@Hours", HoursSince(Convert.ToString(work[0][0]), Convert.ToString(work[0][1])), "@No", no);
            if (book)
            {
                double scrap = Convert.ToDouble(db.Scalar("SELECT ISNULL(SUM(SF_MIKTAR), 0) FROM SFDC20S WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no));
                double net = Convert.ToDouble(work[0][3]) - scrap;
                db.Exec("UPDATE MMPS10E SET SF_URETILEN = SF_URETILEN + @Net, SF_MGILE_URETILEN = SF_MGILE_URETILEN + @Net, SF_BAKIYEMIKTAR = SF_BAKIYEMIKTAR - @Net " +
                        "WHERE LTRIM(RTRIM(EVRAKNO)) = @Mps", "@Net", net, "@Mps", Convert.ToString(work[0][4]).Trim());
                return new Reply(true, no + " Numaralı Çalışma Bitirildi.");
            }
            return new Reply(true, no + " Numaralı Çalışma Kapatıldı.");
        }

        // startstoppage: a stoppage of the work notification starts at the posted date and time.
        Reply StartStoppage(Db db, Dictionary<string, string> r)
        {
            string no = r.S("EVRAKNO");
            var work = db.Rows("SELECT EVRAKNO, RECTIME2 FROM SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            if (work.Count == 0) return new Reply(false, no + " Numaralı Çalışma Bildirimi Bulunamadı.");
            if (Convert.ToString(work[0][1]).Trim() != "") return new Reply(false, no + " Numaralı Çalışma Bitirilmiş.");
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM SFDC32D WHERE LTRIM(RTRIM(EVRAKNO)) = @No AND BASLANGIC_SAAT <> '' AND BITIS_SAAT = ''", "@No", no)) > 0)
                return new Reply(false, "Devam Eden Duruş Var.");
            if (r.S("DURUSKOD1") == "") return new Reply(false, "Duruş Kodu Boş Olamaz.");
            int srnum = Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(SRNUM), 0) FROM SFDC32D WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no)) + 1;
            db.Exec("INSERT INTO SFDC32D (EVRAKNO, SRNUM, TRNUM, DURMA_SEBEBI, BASLANGIC_TARIH, BASLANGIC_SAAT, BITIS_TARIH, BITIS_SAAT, SURE, REFNUM01) " +
                    "VALUES (@No, @Srnum, @Trnum, @Cause, @Date, @Time, '', '', 0, 0)",
                    "@No", Convert.ToString(work[0][0]), "@Srnum", srnum, "@Trnum", srnum.ToString(CultureInfo.InvariantCulture).PadLeft(6), "@Cause", r.S("DURUSKOD1"),
                    "@Date", r.S("TARIH") == "" ? Today : r.S("TARIH"), "@Time", r.S("SAAT") == "" ? Now : r.S("SAAT"));
            return new Reply(true, no + " Numaralı Çalışmada Duruş Başlatıldı.");
        }

        // endstoppage: the open stoppage of the work notification ends now.
        Reply EndStoppage(Db db, string no)
        {
            var open = db.Rows("SELECT SRNUM, BASLANGIC_TARIH, BASLANGIC_SAAT FROM SFDC32D WHERE LTRIM(RTRIM(EVRAKNO)) = @No AND BASLANGIC_SAAT <> '' AND BITIS_SAAT = ''", "@No", no);
            if (open.Count == 0) return new Reply(false, no + " Numaralı Çalışmada Devam Eden Duruş Yok.");
            foreach (var s in open)
            {
                double hours = HoursSince(Convert.ToString(s[1]), Convert.ToString(s[2]));
                db.Exec("UPDATE SFDC32D SET BITIS_TARIH = @Today, BITIS_SAAT = @Now, SURE = @Hours, REFNUM01 = @Hours WHERE LTRIM(RTRIM(EVRAKNO)) = @No AND SRNUM = @Srnum",
                        "@Today", Today, "@Now", Now, "@Hours", hours, "@No", no, "@Srnum", Convert.ToInt32(s[0]));
            }
            return new Reply(true, no + " Numaralı Çalışmada Duruş Bitirildi.");
        }

        // notificatescrap: a scrap line of the work notification; weighed raw materials ('H')
        // without a count are booked by weight.
        Reply NotificateScrap(Db db, Dictionary<string, string> r)
        {
            string no = r.S("CBEVRAKNO");
            var work = db.Rows("SELECT EVRAKNO FROM SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            if (work.Count == 0) return new Reply(false, no + " Numaralı Çalışma Bildirimi Bulunamadı.");
            if (r.S("ISKARTAKOD1") == "") return new Reply(false, "Iskarta Sebebi Boş Olamaz.");
            double qty = r.D("SF_MIKTAR") != 0 ? r.D("SF_MIKTAR") : r.D("AGIRLIK");
            int sub = Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(SUBSRNUM), 0) FROM SFDC20S WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no)) + 1;
            db.Exec("INSERT INTO SFDC20S (EVRAKNO, SUBSRNUM, KOD, SEBEP, SF_MIKTAR, SF_SF_UNIT) VALUES (@No, @Sub, @Kod, @Cause, @Qty, @Unit)",
                    "@No", Convert.ToString(work[0][0]), "@Sub", sub, "@Kod", r.S("KOD"), "@Cause", r.S("ISKARTAKOD1"), "@Qty", qty, "@Unit", Unit(db, r.S("KOD")));
            return new Reply(true, no + " Numaralı Çalışmaya Iskarta Bildirildi.");
        }

        // notificateproduction: a quantity produced on the work notification (the terminal's
        // production notice) adds to its output.
        Reply NotificateProduction(Db db, Dictionary<string, string> r)
        {
            string no = r.S("EVRAKNO");
            var work = db.Rows("SELECT RECTIME2 FROM SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no);
            if (work.Count == 0) return new Reply(false, no + " Numaralı Çalışma Bildirimi Bulunamadı.");
            if (Convert.ToString(work[0][0]).Trim() != "") return new Reply(false, no + " Numaralı Çalışma Bitirilmiş.");
            if (r.D("SF_MIKTAR") <= 0) return new Reply(false, "Miktar Girin.");
            db.Exec("UPDATE SFDC32E SET SF_MIKTAR = SF_MIKTAR + @Qty WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@Qty", r.D("SF_MIKTAR"), "@No", no);
            return new Reply(true, no + " Numaralı Çalışmaya Üretim Bildirildi.");
        }

        // saveshipmentpackinglist: the packing list header and its lines, replacing earlier lines.
        Reply SaveShipmentPackingList(Db db, Dictionary<string, string> main, List<Dictionary<string, string>> lines)
        {
            string no = main.S("EVRAKNO");
            if (no == "") return new Reply(false, "Belge No Boş Olamaz.");
            no = no.PadLeft(10);
            if (db.Exec("UPDATE STOK19E SET TARIH = @Date, CHKODU = @Current WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@Date", main.S("TARIH"), "@Current", main.S("CHKOD"), "@No", no.Trim()) == 0)
                db.Exec("INSERT INTO STOK19E (EVRAKNO, TARIH, CHKODU) VALUES (@No, @Date, @Current)", "@No", no, "@Date", main.S("TARIH"), "@Current", main.S("CHKOD"));
            db.Exec("DELETE FROM STOK19T WHERE LTRIM(RTRIM(EVRAKNO)) = @No", "@No", no.Trim());
            int srnum = 0;
            foreach (var l in lines)
                db.Exec("INSERT INTO STOK19T (EVRAKNO, SRNUM, D_ID, REF_STOK40T, REF_STOK40TA, KOD, LOTNUMBER, SERINO, SF_VRI_VR_R1, AMBCODE, LOCATION1, LOCATION2, LOCATION3, LOCATION4, SF_MIKTAR) " +
                        "VALUES (@No, @Srnum, @Label, @Order, @Article, @Kod, @Lot, @Serial, @Variant, @Warehouse, @L1, @L2, @L3, @L4, @Qty)",
                        "@No", no, "@Srnum", ++srnum, "@Label", l.S("D_ID"), "@Order", l.S("REF_STOK40T"), "@Article", l.S("REF_STOK40TA"), "@Kod", l.S("KOD"),
                        "@Lot", l.S("LOTNUMBER"), "@Serial", l.S("SERINO"), "@Variant", l.S("SF_VRI_VR_R1"), "@Warehouse", l.S("AMBCODE"),
                        "@L1", l.S("LOCATION1"), "@L2", l.S("LOCATION2"), "@L3", l.S("LOCATION3"), "@L4", l.S("LOCATION4"), "@Qty", l.D("SF_MIKTAR"));
            return new Reply(true, no.Trim() + " Numaralı Paketleme Listesi Kaydedildi. (" + srnum + " Satır)") { RecordNo = no.Trim() };
        }

        // combinelabel: one new label holding the summed quantity of the posted labels, which are emptied.
        Reply CombineLabel(Db db, List<Dictionary<string, string>> labels)
        {
            if (labels.Count < 2) return new Reply(false, "Birleştirilecek Etiket Bulunamadı.");
            var first = labels[0];
            int width = 0; long max = 0;
            foreach (var row in db.Rows("SELECT KOD FROM D7KIDSLB"))
            {
                var kod = Convert.ToString(row[0]).Trim();
                if (long.TryParse(kod, out var n)) { max = Math.Max(max, n); width = Math.Max(width, kod.Length); }
            }
            string label = (max + 1).ToString(CultureInfo.InvariantCulture).PadLeft(width, '0');
            db.Exec("INSERT INTO D7KIDSLB (KOD, SKOD, LOTNUMBER, SERINO, VRI_VR_R1, AMBCODE1, LOCATION1, LOCATION2, LOCATION3, LOCATION4, SF_MIKTAR) " +
                    "VALUES (@Label, @Kod, @Lot, @Serial, @Variant, @Warehouse, @L1, @L2, @L3, @L4, @Qty)",
                    "@Label", label, "@Kod", first.S("KOD"), "@Lot", first.S("LOTNUMBER"), "@Serial", first.S("SERINO"), "@Variant", first.S("OSF_VRI_VR_R1"),
                    "@Warehouse", first.S("AMBCODE"), "@L1", first.S("LOCATION1"), "@L2", first.S("LOCATION2"), "@L3", first.S("LOCATION3"), "@L4", first.S("LOCATION4"),
                    "@Qty", labels.Sum(l => l.D("SF_MIKTAR")));
            foreach (var l in labels)
                db.Exec("UPDATE D7KIDSLB SET SF_MIKTAR = 0 WHERE KOD = @Label", "@Label", l.S("D_ID"));
            return new Reply(true, labels.Count + " Etiket Birleştirildi. Yeni Etiket No : " + label) { RecordNo = label };
        }
    }

    /// <summary>One request's connection and transaction; disposed without Commit it rolls back.</summary>
    sealed class Db : IDisposable
    {
        readonly SqlConnection connection;
        readonly SqlTransaction transaction;

        public Db(string connectionString)
        {
            connection = new SqlConnection(connectionString);
            connection.Open();
            transaction = connection.BeginTransaction();
        }

        SqlCommand Command(string sql, object[] args)
        {
            var command = new SqlCommand(sql, connection, transaction);
            for (int i = 0; i + 1 < args.Length; i += 2)
                command.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            return command;
        }

        public int Exec(string sql, params object[] args) { using (var c = Command(sql, args)) return c.ExecuteNonQuery(); }

        public object Scalar(string sql, params object[] args)
        {
            var rows = Rows(sql, args);
            return rows.Count == 0 || rows[0][0] == DBNull.Value ? null : rows[0][0];
        }

        public List<object[]> Rows(string sql, params object[] args)
        {
            var rows = new List<object[]>();
            using (var c = Command(sql, args))
            using (var reader = c.ExecuteReader())
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(values);
                }
            return rows;
        }

        public void Commit() => transaction.Commit();

        public void Dispose() => connection.Dispose();
    }
}
