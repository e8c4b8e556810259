namespace cashDESKi.test
{
    partial class fmTestDB
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmTestDB));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labDBName = new System.Windows.Forms.Label();
            this.ilOlympia = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ilGIG = new System.Windows.Forms.ImageList(this.components);
            this.ilEmma = new System.Windows.Forms.ImageList(this.components);
            this.ilOlympiaNew = new System.Windows.Forms.ImageList(this.components);
            this.ilShisha = new System.Windows.Forms.ImageList(this.components);
            this.ilShishaProduct = new System.Windows.Forms.ImageList(this.components);
            this.ilBio = new System.Windows.Forms.ImageList(this.components);
            this.ilConditor = new System.Windows.Forms.ImageList(this.components);
            this.ilMetzger = new System.Windows.Forms.ImageList(this.components);
            this.iTextil = new System.Windows.Forms.ImageList(this.components);
            this.iTextilProduct = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Test Datenbank wird aufgespielt.\r\nBitte warten...";
            // 
            // labDBName
            // 
            this.labDBName.AutoSize = true;
            this.labDBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDBName.Location = new System.Drawing.Point(150, 59);
            this.labDBName.Name = "labDBName";
            this.labDBName.Size = new System.Drawing.Size(14, 17);
            this.labDBName.TabIndex = 2;
            this.labDBName.Text = "-";
            // 
            // ilOlympia
            // 
            this.ilOlympia.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOlympia.ImageStream")));
            this.ilOlympia.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOlympia.Images.SetKeyName(0, "219.png");
            this.ilOlympia.Images.SetKeyName(1, "221.png");
            this.ilOlympia.Images.SetKeyName(2, "222.png");
            this.ilOlympia.Images.SetKeyName(3, "223.png");
            this.ilOlympia.Images.SetKeyName(4, "224.png");
            this.ilOlympia.Images.SetKeyName(5, "226.png");
            this.ilOlympia.Images.SetKeyName(6, "228.png");
            this.ilOlympia.Images.SetKeyName(7, "230.png");
            this.ilOlympia.Images.SetKeyName(8, "232.png");
            this.ilOlympia.Images.SetKeyName(9, "233.png");
            this.ilOlympia.Images.SetKeyName(10, "234.png");
            this.ilOlympia.Images.SetKeyName(11, "235.png");
            this.ilOlympia.Images.SetKeyName(12, "236.png");
            this.ilOlympia.Images.SetKeyName(13, "237.png");
            this.ilOlympia.Images.SetKeyName(14, "239.png");
            this.ilOlympia.Images.SetKeyName(15, "241.png");
            this.ilOlympia.Images.SetKeyName(16, "243.png");
            this.ilOlympia.Images.SetKeyName(17, "244.png");
            this.ilOlympia.Images.SetKeyName(18, "245.png");
            this.ilOlympia.Images.SetKeyName(19, "246.png");
            this.ilOlympia.Images.SetKeyName(20, "247.png");
            this.ilOlympia.Images.SetKeyName(21, "248.png");
            this.ilOlympia.Images.SetKeyName(22, "249.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ilGIG
            // 
            this.ilGIG.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGIG.ImageStream")));
            this.ilGIG.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGIG.Images.SetKeyName(0, "222.png");
            this.ilGIG.Images.SetKeyName(1, "261.png");
            this.ilGIG.Images.SetKeyName(2, "263.png");
            this.ilGIG.Images.SetKeyName(3, "265.png");
            this.ilGIG.Images.SetKeyName(4, "269.png");
            // 
            // ilEmma
            // 
            this.ilEmma.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilEmma.ImageStream")));
            this.ilEmma.TransparentColor = System.Drawing.Color.Transparent;
            this.ilEmma.Images.SetKeyName(0, "adobe creative 2v2.png");
            this.ilEmma.Images.SetKeyName(1, "4_48.png");
            this.ilEmma.Images.SetKeyName(2, "8_48.png");
            this.ilEmma.Images.SetKeyName(3, "getraenke.png");
            this.ilEmma.Images.SetKeyName(4, "alkFreieGetraenke.png");
            this.ilEmma.Images.SetKeyName(5, "biere.png");
            // 
            // ilOlympiaNew
            // 
            this.ilOlympiaNew.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilOlympiaNew.ImageStream")));
            this.ilOlympiaNew.TransparentColor = System.Drawing.Color.Transparent;
            this.ilOlympiaNew.Images.SetKeyName(0, "warmeVorspeise.png");
            this.ilOlympiaNew.Images.SetKeyName(1, "vorspeise.png");
            this.ilOlympiaNew.Images.SetKeyName(2, "salate.png");
            this.ilOlympiaNew.Images.SetKeyName(3, "suppen.png");
            this.ilOlympiaNew.Images.SetKeyName(4, "beilagen.png");
            this.ilOlympiaNew.Images.SetKeyName(5, "hauptgang.png");
            this.ilOlympiaNew.Images.SetKeyName(6, "vomBackofen.png");
            this.ilOlympiaNew.Images.SetKeyName(7, "pizza.png");
            this.ilOlympiaNew.Images.SetKeyName(8, "fisch.png");
            this.ilOlympiaNew.Images.SetKeyName(9, "nachspeise.png");
            this.ilOlympiaNew.Images.SetKeyName(10, "getraenke.png");
            this.ilOlympiaNew.Images.SetKeyName(11, "heisseGetraenke.png");
            this.ilOlympiaNew.Images.SetKeyName(12, "aperitifs.png");
            this.ilOlympiaNew.Images.SetKeyName(13, "alkFreieGetraenke.png");
            this.ilOlympiaNew.Images.SetKeyName(14, "biere.png");
            this.ilOlympiaNew.Images.SetKeyName(15, "rotwein.png");
            this.ilOlympiaNew.Images.SetKeyName(16, "weisswein.png");
            this.ilOlympiaNew.Images.SetKeyName(17, "Weine.png");
            this.ilOlympiaNew.Images.SetKeyName(18, "spirituosen.png");
            this.ilOlympiaNew.Images.SetKeyName(19, "grillteller.png");
            // 
            // ilShisha
            // 
            this.ilShisha.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilShisha.ImageStream")));
            this.ilShisha.TransparentColor = System.Drawing.Color.Transparent;
            this.ilShisha.Images.SetKeyName(0, "heisseGetraenke.png");
            this.ilShisha.Images.SetKeyName(1, "getraenkeRedBull.png");
            this.ilShisha.Images.SetKeyName(2, "saefteBionade.png");
            this.ilShisha.Images.SetKeyName(3, "mixGetraenke.png");
            this.ilShisha.Images.SetKeyName(4, "longdrinks.png");
            this.ilShisha.Images.SetKeyName(5, "tabak.png");
            this.ilShisha.Images.SetKeyName(6, "shisha.png");
            this.ilShisha.Images.SetKeyName(7, "coupon_new_48.png");
            // 
            // ilShishaProduct
            // 
            this.ilShishaProduct.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilShishaProduct.ImageStream")));
            this.ilShishaProduct.TransparentColor = System.Drawing.Color.Transparent;
            this.ilShishaProduct.Images.SetKeyName(0, "espresso.png");
            this.ilShishaProduct.Images.SetKeyName(1, "espressoLungo.png");
            this.ilShishaProduct.Images.SetKeyName(2, "espressoMacch.png");
            this.ilShishaProduct.Images.SetKeyName(3, "macch.png");
            this.ilShishaProduct.Images.SetKeyName(4, "capp.png");
            this.ilShishaProduct.Images.SetKeyName(5, "amCoffee.png");
            this.ilShishaProduct.Images.SetKeyName(6, "mokka.png");
            this.ilShishaProduct.Images.SetKeyName(7, "tee.png");
            this.ilShishaProduct.Images.SetKeyName(8, "mwasser.png");
            this.ilShishaProduct.Images.SetKeyName(9, "cocaCola.png");
            this.ilShishaProduct.Images.SetKeyName(10, "colaZero.png");
            this.ilShishaProduct.Images.SetKeyName(11, "mezzo.png");
            this.ilShishaProduct.Images.SetKeyName(12, "fanta.png");
            this.ilShishaProduct.Images.SetKeyName(13, "sprite.png");
            this.ilShishaProduct.Images.SetKeyName(14, "redBullEnergy.png");
            this.ilShishaProduct.Images.SetKeyName(15, "redBullSugarfree.png");
            this.ilShishaProduct.Images.SetKeyName(16, "redBullRed.png");
            this.ilShishaProduct.Images.SetKeyName(17, "redBullSilver.png");
            this.ilShishaProduct.Images.SetKeyName(18, "redBullBlue.png");
            this.ilShishaProduct.Images.SetKeyName(19, "redBullCola.png");
            this.ilShishaProduct.Images.SetKeyName(20, "paloma.png");
            this.ilShishaProduct.Images.SetKeyName(21, "moloko.png");
            this.ilShishaProduct.Images.SetKeyName(22, "bioHollunder.png");
            this.ilShishaProduct.Images.SetKeyName(23, "bioIngwer.png");
            this.ilShishaProduct.Images.SetKeyName(24, "stingelTrauben.png");
            this.ilShishaProduct.Images.SetKeyName(25, "stingelOrange.png");
            this.ilShishaProduct.Images.SetKeyName(26, "stingelApfel.png");
            this.ilShishaProduct.Images.SetKeyName(27, "apfelShorle.png");
            this.ilShishaProduct.Images.SetKeyName(28, "vaihingerBananen.png");
            this.ilShishaProduct.Images.SetKeyName(29, "vaihingerKirsch.png");
            this.ilShishaProduct.Images.SetKeyName(30, "vaihingerBaKi.png");
            this.ilShishaProduct.Images.SetKeyName(31, "oranginaGelb.png");
            this.ilShishaProduct.Images.SetKeyName(32, "oranginaRot.png");
            this.ilShishaProduct.Images.SetKeyName(33, "Sanbitter.png");
            this.ilShishaProduct.Images.SetKeyName(34, "schBitterLemon.png");
            this.ilShishaProduct.Images.SetKeyName(35, "schRussian.png");
            this.ilShishaProduct.Images.SetKeyName(36, "schAmerican.png");
            this.ilShishaProduct.Images.SetKeyName(37, "schGinger.png");
            this.ilShishaProduct.Images.SetKeyName(38, "schIndian.png");
            this.ilShishaProduct.Images.SetKeyName(39, "schSoda.png");
            this.ilShishaProduct.Images.SetKeyName(40, "meisterFreeRot.png");
            this.ilShishaProduct.Images.SetKeyName(41, "meisterFreeGelb.png");
            this.ilShishaProduct.Images.SetKeyName(42, "tradewlemon.png");
            this.ilShishaProduct.Images.SetKeyName(43, "tradewPeach.png");
            this.ilShishaProduct.Images.SetKeyName(44, "tradewCranbeery.png");
            this.ilShishaProduct.Images.SetKeyName(45, "tradewGranate.png");
            this.ilShishaProduct.Images.SetKeyName(46, "fritzKola.png");
            this.ilShishaProduct.Images.SetKeyName(47, "fritzKolaStevia.png");
            this.ilShishaProduct.Images.SetKeyName(48, "fritzKolaMisch.png");
            this.ilShishaProduct.Images.SetKeyName(49, "fritzKolaKaffee.png");
            this.ilShishaProduct.Images.SetKeyName(50, "fritzLemoSchorle.png");
            this.ilShishaProduct.Images.SetKeyName(51, "fritzLemoKirsch.png");
            this.ilShishaProduct.Images.SetKeyName(52, "fritzLemoMelonen.png");
            this.ilShishaProduct.Images.SetKeyName(53, "fritzLemoOrangen.png");
            this.ilShishaProduct.Images.SetKeyName(54, "fritzLemoZitronen.png");
            this.ilShishaProduct.Images.SetKeyName(55, "nescafeLatte.png");
            this.ilShishaProduct.Images.SetKeyName(56, "nescafeCapp.png");
            this.ilShishaProduct.Images.SetKeyName(57, "nescafeVanilla.png");
            this.ilShishaProduct.Images.SetKeyName(58, "nescafeChoco.png");
            this.ilShishaProduct.Images.SetKeyName(59, "lazizaApfel.png");
            this.ilShishaProduct.Images.SetKeyName(60, "lazizaPfirsich.png");
            this.ilShishaProduct.Images.SetKeyName(61, "lazizaZitrone.png");
            this.ilShishaProduct.Images.SetKeyName(62, "lazizaWeizen.png");
            this.ilShishaProduct.Images.SetKeyName(63, "shatlerHavannaJuicer.png");
            this.ilShishaProduct.Images.SetKeyName(64, "shatlerWakeUp.png");
            this.ilShishaProduct.Images.SetKeyName(65, "shatlerVirginColada.png");
            this.ilShishaProduct.Images.SetKeyName(66, "shatlerSanFrancissco.png");
            this.ilShishaProduct.Images.SetKeyName(67, "tabakScheherazade.png");
            this.ilShishaProduct.Images.SetKeyName(68, "tabakJasmin.png");
            this.ilShishaProduct.Images.SetKeyName(69, "tabakJawahir.png");
            this.ilShishaProduct.Images.SetKeyName(70, "tabakDunja.png");
            this.ilShishaProduct.Images.SetKeyName(71, "tabakJamila.png");
            this.ilShishaProduct.Images.SetKeyName(72, "tabakLayal.png");
            this.ilShishaProduct.Images.SetKeyName(73, "tabakAziza.png");
            this.ilShishaProduct.Images.SetKeyName(74, "tabakAhlam.png");
            this.ilShishaProduct.Images.SetKeyName(75, "tabakAmira.png");
            this.ilShishaProduct.Images.SetKeyName(76, "ps3.png");
            this.ilShishaProduct.Images.SetKeyName(77, "shisha.png");
            this.ilShishaProduct.Images.SetKeyName(78, "getraenke.png");
            // 
            // ilBio
            // 
            this.ilBio.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBio.ImageStream")));
            this.ilBio.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBio.Images.SetKeyName(0, "obst_48.png");
            this.ilBio.Images.SetKeyName(1, "apfel_gruen_48.png");
            this.ilBio.Images.SetKeyName(2, "apfel_rot_48.png");
            this.ilBio.Images.SetKeyName(3, "birnen_2_48.png");
            this.ilBio.Images.SetKeyName(4, "blaubeeren_48.png");
            this.ilBio.Images.SetKeyName(5, "erdbeere_48.png");
            this.ilBio.Images.SetKeyName(6, "pfirsich_48.png");
            this.ilBio.Images.SetKeyName(7, "trauben_48.png");
            this.ilBio.Images.SetKeyName(8, "suedfrucht_48.png");
            this.ilBio.Images.SetKeyName(9, "ananas_48.png");
            this.ilBio.Images.SetKeyName(10, "bananen_48.png");
            this.ilBio.Images.SetKeyName(11, "drachenfrucht_48.png");
            this.ilBio.Images.SetKeyName(12, "graipfrucht_48.png");
            this.ilBio.Images.SetKeyName(13, "kiwi_48.png");
            this.ilBio.Images.SetKeyName(14, "limette_48.png");
            this.ilBio.Images.SetKeyName(15, "mango_48.png");
            this.ilBio.Images.SetKeyName(16, "orangen_48.png");
            this.ilBio.Images.SetKeyName(17, "zitronne_48.png");
            this.ilBio.Images.SetKeyName(18, "haselnuesse_2_48.png");
            this.ilBio.Images.SetKeyName(19, "haselnuesse_48.png");
            this.ilBio.Images.SetKeyName(20, "kaschtanien_48.png");
            this.ilBio.Images.SetKeyName(21, "blumenkohl_48.png");
            this.ilBio.Images.SetKeyName(22, "blaukohl_48.png");
            this.ilBio.Images.SetKeyName(23, "blumenkohl_48.png");
            this.ilBio.Images.SetKeyName(24, "brokkoli_48.png");
            this.ilBio.Images.SetKeyName(25, "chinakohl_48.png");
            this.ilBio.Images.SetKeyName(26, "eissalat_48.png");
            this.ilBio.Images.SetKeyName(27, "wirsing_48.png");
            this.ilBio.Images.SetKeyName(28, "gemuese_48.png");
            this.ilBio.Images.SetKeyName(29, "auberginen_48.png");
            this.ilBio.Images.SetKeyName(30, "gurken_klein_48.png");
            this.ilBio.Images.SetKeyName(31, "tomaten_2_48.png");
            this.ilBio.Images.SetKeyName(32, "karotten_2_48.png");
            this.ilBio.Images.SetKeyName(33, "kartoffeln_48.png");
            this.ilBio.Images.SetKeyName(34, "mais_2_48.png");
            this.ilBio.Images.SetKeyName(35, "paprika_48.png");
            this.ilBio.Images.SetKeyName(36, "spargel_48.png");
            this.ilBio.Images.SetKeyName(37, "zugchini_48.png");
            this.ilBio.Images.SetKeyName(38, "zwiebel_48.png");
            // 
            // ilConditor
            // 
            this.ilConditor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilConditor.ImageStream")));
            this.ilConditor.TransparentColor = System.Drawing.Color.Transparent;
            this.ilConditor.Images.SetKeyName(0, "Brot_48.png");
            this.ilConditor.Images.SetKeyName(1, "BauernWeizen_48.png");
            this.ilConditor.Images.SetKeyName(2, "Kartoffelnbrot_48.png");
            this.ilConditor.Images.SetKeyName(3, "Kuerbiskernbrot_48.png");
            this.ilConditor.Images.SetKeyName(4, "Landbrot_48.png");
            this.ilConditor.Images.SetKeyName(5, "Roggenkruste_48.png");
            this.ilConditor.Images.SetKeyName(6, "Roggenmischbrot_48.png");
            this.ilConditor.Images.SetKeyName(7, "broetchen_48.png");
            this.ilConditor.Images.SetKeyName(8, "baquette_48.png");
            this.ilConditor.Images.SetKeyName(9, "Kaiser_48.png");
            this.ilConditor.Images.SetKeyName(10, "Mehrkorn_48.png");
            this.ilConditor.Images.SetKeyName(11, "Roeggeli_48.png");
            this.ilConditor.Images.SetKeyName(12, "Brezel_48.png");
            this.ilConditor.Images.SetKeyName(13, "Laugenstange_48.png");
            this.ilConditor.Images.SetKeyName(14, "Buttercroissant_48.png");
            this.ilConditor.Images.SetKeyName(15, "Laugencroissant_48.png");
            this.ilConditor.Images.SetKeyName(16, "8_48.png");
            this.ilConditor.Images.SetKeyName(17, "1_48.png");
            this.ilConditor.Images.SetKeyName(18, "2_48.png");
            this.ilConditor.Images.SetKeyName(19, "4_48.png");
            this.ilConditor.Images.SetKeyName(20, "6_48.png");
            this.ilConditor.Images.SetKeyName(21, "10_48.png");
            this.ilConditor.Images.SetKeyName(22, "9_48.png");
            // 
            // ilMetzger
            // 
            this.ilMetzger.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMetzger.ImageStream")));
            this.ilMetzger.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMetzger.Images.SetKeyName(0, "fleisch2_48.png");
            this.ilMetzger.Images.SetKeyName(1, "fleisch2_48.png");
            this.ilMetzger.Images.SetKeyName(2, "kottelets_48.png");
            this.ilMetzger.Images.SetKeyName(3, "schweinebauch_48.png");
            this.ilMetzger.Images.SetKeyName(4, "schweinenacken_48.png");
            this.ilMetzger.Images.SetKeyName(5, "steak_48.png");
            this.ilMetzger.Images.SetKeyName(6, "suppenfleisch_48.png");
            this.ilMetzger.Images.SetKeyName(7, "haehnchen_3_48.png");
            this.ilMetzger.Images.SetKeyName(8, "haehnchen_2_48.png");
            this.ilMetzger.Images.SetKeyName(9, "haehnchen_3_48.png");
            this.ilMetzger.Images.SetKeyName(10, "haehnchen_48.png");
            this.ilMetzger.Images.SetKeyName(11, "haehnchenbrust_48.png");
            this.ilMetzger.Images.SetKeyName(12, "fleisch_48.png");
            this.ilMetzger.Images.SetKeyName(13, "jaeger_48.png");
            this.ilMetzger.Images.SetKeyName(14, "luftg_salami_48.png");
            this.ilMetzger.Images.SetKeyName(15, "meetwurst_48.png");
            this.ilMetzger.Images.SetKeyName(16, "pfefferbeisser_48.png");
            this.ilMetzger.Images.SetKeyName(17, "salami_stangen_48.png");
            this.ilMetzger.Images.SetKeyName(18, "wuerstchen_48.png");
            this.ilMetzger.Images.SetKeyName(19, "wurstroulet_48.png");
            this.ilMetzger.Images.SetKeyName(20, "salami_48.png");
            this.ilMetzger.Images.SetKeyName(21, "kaesewurst_48.png");
            this.ilMetzger.Images.SetKeyName(22, "kassler_48.png");
            this.ilMetzger.Images.SetKeyName(23, "paprika_leyoner_48.png");
            this.ilMetzger.Images.SetKeyName(24, "salami_48.png");
            this.ilMetzger.Images.SetKeyName(25, "schw_schinken_48.png");
            this.ilMetzger.Images.SetKeyName(26, "forelle_48.png");
            this.ilMetzger.Images.SetKeyName(27, "lachs_48.png");
            this.ilMetzger.Images.SetKeyName(28, "forelle_48.png");
            // 
            // iTextil
            // 
            this.iTextil.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iTextil.ImageStream")));
            this.iTextil.TransparentColor = System.Drawing.Color.Transparent;
            this.iTextil.Images.SetKeyName(0, "bekleidung.png");
            this.iTextil.Images.SetKeyName(1, "hosen2.png");
            this.iTextil.Images.SetKeyName(2, "rock.png");
            this.iTextil.Images.SetKeyName(3, "hemd3.png");
            this.iTextil.Images.SetKeyName(4, "kleider.png");
            this.iTextil.Images.SetKeyName(5, "mantel.png");
            this.iTextil.Images.SetKeyName(6, "vorhang.png");
            this.iTextil.Images.SetKeyName(7, "wolldecke.png");
            this.iTextil.Images.SetKeyName(8, "bettwaesche.png");
            this.iTextil.Images.SetKeyName(9, "teppiche2.png");
            this.iTextil.Images.SetKeyName(10, "leistung.png");
            this.iTextil.Images.SetKeyName(11, "sonstiges.png");
            // 
            // iTextilProduct
            // 
            this.iTextilProduct.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iTextilProduct.ImageStream")));
            this.iTextilProduct.TransparentColor = System.Drawing.Color.Transparent;
            this.iTextilProduct.Images.SetKeyName(0, "hut.png");
            this.iTextilProduct.Images.SetKeyName(1, "pullover.png");
            this.iTextilProduct.Images.SetKeyName(2, "pulli.png");
            this.iTextilProduct.Images.SetKeyName(3, "wollpulli.png");
            this.iTextilProduct.Images.SetKeyName(4, "strickweste.png");
            this.iTextilProduct.Images.SetKeyName(5, "sweatshirt.png");
            this.iTextilProduct.Images.SetKeyName(6, "krawatte.png");
            this.iTextilProduct.Images.SetKeyName(7, "schal.png");
            this.iTextilProduct.Images.SetKeyName(8, "unterhose.png");
            this.iTextilProduct.Images.SetKeyName(9, "unterhose_lang.png");
            this.iTextilProduct.Images.SetKeyName(10, "herrenhosen.png");
            this.iTextilProduct.Images.SetKeyName(11, "leinenhose.png");
            this.iTextilProduct.Images.SetKeyName(12, "seidenhose.png");
            this.iTextilProduct.Images.SetKeyName(13, "hosen.png");
            this.iTextilProduct.Images.SetKeyName(14, "smokinhose.png");
            this.iTextilProduct.Images.SetKeyName(15, "latzhose.png");
            this.iTextilProduct.Images.SetKeyName(16, "narrenhose.png");
            this.iTextilProduct.Images.SetKeyName(17, "arbeitshose.png");
            this.iTextilProduct.Images.SetKeyName(18, "skihose.png");
            this.iTextilProduct.Images.SetKeyName(19, "anzughose.png");
            this.iTextilProduct.Images.SetKeyName(20, "rock2.png");
            this.iTextilProduct.Images.SetKeyName(21, "rock_trachten.png");
            this.iTextilProduct.Images.SetKeyName(22, "rock_falten.png");
            this.iTextilProduct.Images.SetKeyName(23, "rock_seide.png");
            this.iTextilProduct.Images.SetKeyName(24, "rock_seide_falten.png");
            this.iTextilProduct.Images.SetKeyName(25, "rock_schuerze.png");
            this.iTextilProduct.Images.SetKeyName(26, "rock_schuerze_seide.png");
            this.iTextilProduct.Images.SetKeyName(27, "hemd2.png");
            this.iTextilProduct.Images.SetKeyName(28, "hemd_seide.png");
            this.iTextilProduct.Images.SetKeyName(29, "hemd_tshirt.png");
            this.iTextilProduct.Images.SetKeyName(30, "hemd.png");
            this.iTextilProduct.Images.SetKeyName(31, "bluse_kurzarm.png");
            this.iTextilProduct.Images.SetKeyName(32, "bluse_rueschen.png");
            this.iTextilProduct.Images.SetKeyName(33, "bluse_leinen.png");
            this.iTextilProduct.Images.SetKeyName(34, "bluse_seide.png");
            this.iTextilProduct.Images.SetKeyName(35, "bluse_kittel.png");
            this.iTextilProduct.Images.SetKeyName(36, "kleid.png");
            this.iTextilProduct.Images.SetKeyName(37, "kleid_trachten.png");
            this.iTextilProduct.Images.SetKeyName(38, "kleid_seide.png");
            this.iTextilProduct.Images.SetKeyName(39, "kleid_braut.png");
            this.iTextilProduct.Images.SetKeyName(40, "kleid_abend.png");
            this.iTextilProduct.Images.SetKeyName(41, "kleid_cocktail.png");
            this.iTextilProduct.Images.SetKeyName(42, "kleid_abendbluse.png");
            this.iTextilProduct.Images.SetKeyName(43, "sakko.png");
            this.iTextilProduct.Images.SetKeyName(44, "sakko_trachten.png");
            this.iTextilProduct.Images.SetKeyName(45, "sakko_smoking.png");
            this.iTextilProduct.Images.SetKeyName(46, "sakko_weste.png");
            this.iTextilProduct.Images.SetKeyName(47, "mantel_wintermantel.png");
            this.iTextilProduct.Images.SetKeyName(48, "mantel_wintermantel_mitPelzkragen.png");
            this.iTextilProduct.Images.SetKeyName(49, "mantel_wintermantel_mitPelzkfutter.png");
            this.iTextilProduct.Images.SetKeyName(50, "mantel_wintermantel_mitLeder.png");
            this.iTextilProduct.Images.SetKeyName(51, "mantel_winterjacke.png");
            this.iTextilProduct.Images.SetKeyName(52, "mantel_wetterjacke.png");
            this.iTextilProduct.Images.SetKeyName(53, "mantel_wollmantel.png");
            this.iTextilProduct.Images.SetKeyName(54, "mantel_daunenjacke.png");
            this.iTextilProduct.Images.SetKeyName(55, "mantel_daunenmantel.png");
            this.iTextilProduct.Images.SetKeyName(56, "mantel_weste.png");
            this.iTextilProduct.Images.SetKeyName(57, "mantel_westedaunen.png");
            this.iTextilProduct.Images.SetKeyName(58, "mantel_popelinemantel.png");
            this.iTextilProduct.Images.SetKeyName(59, "mantel_skijacke.png");
            this.iTextilProduct.Images.SetKeyName(60, "mantel_skioverall.png");
            this.iTextilProduct.Images.SetKeyName(61, "mantel_goretexjacke.png");
            this.iTextilProduct.Images.SetKeyName(62, "mantel_goretexmantel.png");
            this.iTextilProduct.Images.SetKeyName(63, "mantel_parker.png");
            this.iTextilProduct.Images.SetKeyName(64, "mantel_parker_fell.png");
            this.iTextilProduct.Images.SetKeyName(65, "mantel_parker_leder.png");
            this.iTextilProduct.Images.SetKeyName(66, "vorhang_deko.png");
            this.iTextilProduct.Images.SetKeyName(67, "vorhang_seide.png");
            this.iTextilProduct.Images.SetKeyName(68, "vorhang_raffrollos.png");
            this.iTextilProduct.Images.SetKeyName(69, "vorhang_stores.png");
            this.iTextilProduct.Images.SetKeyName(70, "vorhang_bw.png");
            this.iTextilProduct.Images.SetKeyName(71, "vorhang_synt.png");
            this.iTextilProduct.Images.SetKeyName(72, "vorhang_baumwolle.png");
            this.iTextilProduct.Images.SetKeyName(73, "vorhang_tisch.png");
            this.iTextilProduct.Images.SetKeyName(74, "wolldecke2.png");
            this.iTextilProduct.Images.SetKeyName(75, "wolldecke_stepp.png");
            this.iTextilProduct.Images.SetKeyName(76, "wolldecke_pferd.png");
            this.iTextilProduct.Images.SetKeyName(77, "wolldecke_sattel.png");
            this.iTextilProduct.Images.SetKeyName(78, "wolldecke_oberbett_sync.png");
            this.iTextilProduct.Images.SetKeyName(79, "wolldecke_oberbett_daunen.png");
            this.iTextilProduct.Images.SetKeyName(80, "wolldecke_oberbett_wolle.png");
            this.iTextilProduct.Images.SetKeyName(81, "wolldecke_kissen_synt.png");
            this.iTextilProduct.Images.SetKeyName(82, "wolldecke_kissen_daunen.png");
            this.iTextilProduct.Images.SetKeyName(83, "wolldecke_matratzenbezug.png");
            this.iTextilProduct.Images.SetKeyName(84, "wolldecke_schafsfell.png");
            this.iTextilProduct.Images.SetKeyName(85, "bettbezug.png");
            this.iTextilProduct.Images.SetKeyName(86, "bettbezug_laken.png");
            this.iTextilProduct.Images.SetKeyName(87, "bettbezug_kissen.png");
            this.iTextilProduct.Images.SetKeyName(88, "bettbezug_tisch_klein.png");
            this.iTextilProduct.Images.SetKeyName(89, "bettbezug_tisch_groß.png");
            this.iTextilProduct.Images.SetKeyName(90, "tischdecke.png");
            this.iTextilProduct.Images.SetKeyName(91, "bettbezug_handtuch.png");
            this.iTextilProduct.Images.SetKeyName(92, "bettbezug_kittel.png");
            this.iTextilProduct.Images.SetKeyName(93, "bettbezug_vorleger.png");
            this.iTextilProduct.Images.SetKeyName(94, "matratzenschoner.png");
            this.iTextilProduct.Images.SetKeyName(95, "geschirrtuch.png");
            this.iTextilProduct.Images.SetKeyName(96, "kochjacke.png");
            this.iTextilProduct.Images.SetKeyName(97, "kochhose.png");
            this.iTextilProduct.Images.SetKeyName(98, "teppiche2.png");
            this.iTextilProduct.Images.SetKeyName(99, "tepp_schmutz.png");
            this.iTextilProduct.Images.SetKeyName(100, "tepp_ledertasche.png");
            this.iTextilProduct.Images.SetKeyName(101, "tepp_lederweste.png");
            this.iTextilProduct.Images.SetKeyName(102, "tepp_lederjacke.png");
            this.iTextilProduct.Images.SetKeyName(103, "tepp_lederhose.png");
            this.iTextilProduct.Images.SetKeyName(104, "impraegnierung.png");
            this.iTextilProduct.Images.SetKeyName(105, "staerke.png");
            this.iTextilProduct.Images.SetKeyName(106, "buegeleisen.png");
            this.iTextilProduct.Images.SetKeyName(107, "box_waesche.png");
            this.iTextilProduct.Images.SetKeyName(108, "box.png");
            this.iTextilProduct.Images.SetKeyName(109, "box_2.png");
            this.iTextilProduct.Images.SetKeyName(110, "box_3.png");
            this.iTextilProduct.Images.SetKeyName(111, "box_maxi.png");
            // 
            // fmTestDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 146);
            this.Controls.Add(this.labDBName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmTestDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Datenbank";
            this.Shown += new System.EventHandler(this.fmTestDB_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
