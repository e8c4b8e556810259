using System.Windows.Forms;
using System.Drawing;

namespace Setup.dlg.install
{
	public partial class Page2_License : SetupPage
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListBox lbVertrag;
		private System.Windows.Forms.CheckBox chAccept;
		private System.Windows.Forms.ListBox listBox1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbVertrag = new System.Windows.Forms.ListBox();
			this.chAccept = new System.Windows.Forms.CheckBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// bnBack
			// 
			this.bnBack.TabIndex = 3;
			// 
			// bnNext
			// 
			this.bnNext.TabIndex = 1;
			// 
			// bnCancel
			// 
			this.bnCancel.TabIndex = 2;
			// 
			// lbVertrag
			// 
			this.lbVertrag.FormattingEnabled = true;
			this.lbVertrag.HorizontalScrollbar = true;
			this.lbVertrag.Items.AddRange(new object[] {
            "WICHTIG: Indem Sie cashDESK verwenden, erklären Sie Ihr Einverständnis mit den folgenden ",
            "Bestimmungen von CyvetroDESK Softwareentwicklung:",
            "",
            "SOFTWARELIZENZVERTRAG",
            "",
            "Bitte lesen Sie diesen Softwarelizenzvertrag (\"Lizenz\") sorgfältig durch, bevor Sie die ",
            "Anwendung installieren. CyvetroDESK ist zur Erteilung einer Lizenz für diese Software bereit, ",
            "wenn Sie alle Bedingungen des vorliegenden Lizenzvertrags zwischen Ihnen, dem ",
            "Endanwender (juristische oder natürliche Person) und CyvetroDESK (im Folgenden \"Vertrag\"), ",
            "akzeptieren.  Durch Nutzung der Software erklären Sie sich mit den Bedingungen des vorliegenden ",
            "Vertrags einverstanden. Wenn Sie mit den Bedingungen nicht einverstanden sind, können Sie ",
            "die Software mit sämtlichem Zubehör, gemäß den CyvetroDESK Rückgaberichtlinien innerhalb ",
            "des Rückgabezeitraums gegen Rückerstattung des Kaufpreises an den Cyvetro DESK oder ",
            "autorisierten Händler zurückgeben, bei dem Sie es erworben haben.  Haben Sie die Software ",
            "von einer CyvetroDESK - Website heruntergeladen, müssen Sie die Nutzung der Software ",
            "einstellen und alle vorhandenen Kopien vernichten.",
            "",
            "",
            "1.\tAllgemeines. CyvetroDESK erteilt Ihnen hiermit das Recht zur Benutzung des ",
            "Software-Programms, einschließlich der Dokumentation auf nur einem Computer zusammen ",
            "mit dem von Ihnen erworbenen CyvetroDESK - Produkt. Es werden keine weiteren Rechte ",
            "gewährt.  Die Software gilt als genutzt, wenn sie in den permanenten oder temporären ",
            "Speicher des Computers geladen ist. ",
            "",
            "Ausschließlich zu Sicherungszwecken können Sie eine Kopie der Software anfertigen. Auf den ",
            "Datenträgern der Sicherungskopie müssen sämtliche Copyright- und anderen Hinweise ",
            "enthalten sein, die die von CyvetroDESK gelieferte Software betreffen. Die Installation auf einem ",
            "Netzwerkserver zur ausschließlich internen Verteilung der Software ist nur dann zulässig, wenn ",
            "Sie für jeden im Netzwerk eingebundenen Computer, an den die Software verteilt wird, eine ",
            "individuelle Lizenz erworben haben.",
            "",
            "2.\tBeschränkungen. Die Software enthält urheberrechtlich geschütztes Material, ",
            "Geschäftsgeheimnisse und andere Materialien, die das Eigentum von CyvetroDESK und seinen ",
            "Lizenzgebern sind. Sie erklären sich zum Schutz dieser Materialien damit einverstanden, dass ",
            "keine der folgenden Vorgänge von Ihnen oder Dritten in Ihrem Auftrag ausgeführt werden, es ",
            "sei denn, dies ist ausdrücklich gesetzlich gestattet: ",
            "",
            "(i) Dekompilieren, Deassemblieren oder Zurückentwickeln der Software; ",
            "(ii) Ändern der Software bzw. Erstellen von darauf aufbauenden Programmen; ",
            "(iii)  Nutzen der Software zum Anbieten von Service-, Time-Sharing oder anderen Computer-",
            "Dienstleistungen an Dritte; ",
            "(iv) Weitergeben der Software bzw. Anbieten der Funktionen, ganz oder teilweise, über das ",
            "Internet oder ein anderes Netzwerk (mit Ausnahme der oben genannten Erlaubnis); oder ",
            "(v) Verkauf, Vertrieb, Vermieten, Leasen, Lizenzieren oder anderweitiges Übertragen der ",
            "Software an Dritte, mit Ausnahme einer permanenten Übertragung des CyvetroDESK-Produkts, ",
            "das die Software nutzt und zwar unter folgenden Bedingungen: ",
            "",
            "(a) alle Software-Updates sind in der Übertragung enthalten, ",
            "(b) Sie behalten keine Kopie der Software und ",
            "(c) der Empfänger erklärt sich mit den Bedingungen des vorliegenden Vertrags einverstanden.",
            "",
            "3. Eigentum.  Die Software wird an Sie gemäß den Bedingungen dieses Vertrags lizenziert, ",
            "nicht verkauft. CyvetroDESK behält sich alle Rechte vor, die Ihnen nicht ausdrücklich in diesem ",
            "Vertrag zugesprochen wurden. CyvetroDESK bzw. seine Lizenzgeber sind weiterhin Eigentümer ",
            "der Software und der darin enthaltenen Urheberrechte. ",
            "",
            "4. Beendigung. Dieser Vertrag gilt, bis er beendet wird. Sollte gegen eine beliebige Bedingung ",
            "der vorliegenden Vereinbarung verstoßen werden, endet das Recht auf die Nutzung der ",
            "Software automatisch. Sie müssen in diesem Fall die Software an CyvetroDESK zurückgeben bzw. ",
            "alle vorhandenen Kopien der Software vernichten. Sie können den Vertrag außerdem beenden, ",
            "indem Sie alle Kopien der Software in Ihrem Besitz bzw. unter Ihrer Kontrolle vernichten. Falls ",
            "CyvetroDESK in einer öffentlichen Bekanntmachung oder einer Pressemitteilung bittet, die ",
            "Nutzung der Software einzustellen, müssen Sie dieser Bitte unverzüglich nachkommen. Die ",
            "Paragraphen 3, 7 und 8 gelten auch nach der Beendung dieses Vertrags.",
            "",
            "5. Begrenzte Produktgarantie.  CyvetroDESK gewährleistet, dass die Software entsprechend der ",
            "veröffentlichten Dokumentation funktioniert. Die begrenzte Garantie von CyvetroDESK ist nicht ",
            "übertragbar und auf den ursprünglichen Käufer beschränkt. Diese Garantie gewährt Ihnen ",
            "bestimmte Rechte. Entsprechend der Gesetzgebung Ihres Landes werden Ihnen evtl. noch ",
            "weitere Rechte gewährt.",
            "",
            "6. Garantieleistungen. Die gesamte Haftung von CyvetroDESK und Ihre ausschließlichen ",
            "Ansprüche beschränken sich im Garantiefall nach Wahl von CyvetroDESK auf: ",
            "",
            "(a) die Reparatur bzw. den Ersatz der Software bzw. der Datenträger, vorausgesetzt, dass die ",
            "Software bzw. der Datenträger mit einer Kopie des Kaufbelegs zum Händler bzw. zu einem von ",
            "CyvetroDESK genannten Ort zurückgebracht wird, oder ",
            "(b) die Rückerstattung des Kaufpreises. Für den Ersatz der Software bzw. Datenträger gilt eine ",
            "Garantie entsprechend dem restlichen Garantiezeitraum, bzw. von 30 Tagen, je nachdem, ",
            "welcher Zeitraum länger ist. Diese Garantieleistung findet keine Anwendung, wenn der Fehler ",
            "an Software bzw. Datenträger auf Unfall, Missbrauch oder falsche Verwendung zurückzuführen ",
            "ist.",
            "",
            "7. Haftungsausschluss. Die im vorliegenden Vertrag genannten Garantien ersetzen alle anderen ",
            "Garantien. CyvetroDESK und seine Lieferanten weisen alle anderen Garantien ausdrücklich von ",
            "sich, einschließlich der, aber nicht nur beschränkt auf die stillschweigenden Garantien für die ",
            "Marktfähigkeit und die Eignung für bestimmte Zwecke, die Wahrung der Rechte Dritter im ",
            "Hinblick auf die Software bzw. Datenträger sowie Garantien der Nichteinmischung oder ",
            "Exaktheit des Inhalts. Kein CyvetroDESK-Händler, -Vertreter oder -Angestellter ist berechtigt, eine ",
            "beliebige Änderung, Erweiterung oder Ergänzung dieser Garantie zu gewähren. In bestimmten ",
            "Ländern ist es evtl. nicht gestattet, die Gültigkeit einer stillschweigenden Garantie ",
            "einzuschränken. Die oben genannten Beschränkungen treffen dann nicht zu.",
            "",
            "8. Haftungsbeschränkung. In keinem Fall haften CyvetroDESK oder seine Lieferanten für ",
            "eventuelle Kosten für die Beschaffung von Ersatzprodukten oder -Dienstleistungen, ",
            "entgangenen Gewinn, Verlust von Daten bzw. Informationen oder beliebige andere konkrete, ",
            "indirekte, Folge- oder verbundenen Schäden, die sich in irgendeiner Weise aus dem Verkauf, ",
            "der Nutzung oder der mangelnden Verwendungsfähigkeit von beliebigen CyvetroDESK-",
            "Produkten oder -Dienstleistungen ergeben, selbst wenn CyvetroDESK über die Möglichkeit ",
            "solcher Schäden informiert wurde. In keinem Fall übersteigt die Haftung von Cyvetro DESK oder ",
            "seiner Lieferanten den tatsächlichen Kaufpreis der Produkte bzw. Dienstleistungen. Da nach ",
            "der Gesetzgebung einiger Staaten der Ausschluss bzw. die Einschränkung der Haftung für ",
            "verbundene oder Folgeschäden nicht zulässig ist, finden die vorstehenden Beschränkungen ",
            "nicht immer Anwendung. Vorstehende Beschränkungen finden keine Anwendung bei einem ",
            "Personenschaden, für den das geltende Recht eine solche Haftung in einem bestimmten ",
            "Umfang verlangt."});
			this.lbVertrag.Location = new System.Drawing.Point(0, 0);
			this.lbVertrag.Name = "lbVertrag";
			this.lbVertrag.Size = new System.Drawing.Size(344, 160);
			this.lbVertrag.TabIndex = 0;
			// 
			// chAccept
			// 
			this.chAccept.AutoSize = true;
			this.chAccept.Location = new System.Drawing.Point(0, 172);
			this.chAccept.Name = "chAccept";
			this.chAccept.Size = new System.Drawing.Size(220, 17);
			this.chAccept.TabIndex = 0;
			this.chAccept.Text = "Ich akzeptiere die Lizenzvereinbarungen ";
			this.chAccept.UseVisualStyleBackColor = true;
			this.chAccept.CheckedChanged += new System.EventHandler(this.chAccept_CheckedChanged);
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Items.AddRange(new object[] {
            "Software-Lizenzvertrag",
            "",
            "Cyvetro DESK GmbH ist zur Erteilung einer Lizenz für diese Software nur unter der Voraussetzung bereit, ",
            "dass Sie alle Bedingungen des vorliegenden Lizenzvertrags akzeptieren. Es handelt sich hierbei um einen ",
            "rechtsgültigen Vertrag zwischen Ihnen, dem Endanwender (juristische oder natürliche Person) und ",
            "Cyvetro DESK GmbH (im Folgenden \"Vertrag\").  Durch Nutzung der Software erklären Sie sich mit den ",
            "Bedingungen des vorliegenden Vertrags einverstanden.  Sind Sie mit den Bedingungen nicht ",
            "einverstanden, geben Sie die Software mit sämtlichem Zubehör in der Originalverpackung mit ",
            "Zahlungsbeleg an Ihren Händler zurück. Der Kaufpreis wird Ihnen dann zurückerstattet. Haben Sie die ",
            "Software von einer Cyvetro DESK -Website heruntergeladen, müssen Sie die Nutzung der Software ",
            "einstellen und alle vorhandenen Kopien vernichten.",
            "",
            "1.\tLizenzgewährung.  Cyvetro DESK GmbH und seine Lieferanten gewähren Ihnen eine nicht-",
            "exklusive Lizenz für die Nutzung einer Kopie des Software-Programms und der Dokumentation ",
            "(\"Software\") auf nur einem Computer zusammen mit dem von Ihnen erworbenen Cyvetro DESK-Produkt.  ",
            "Es werden keine weiteren Rechte gewährt.  Die Software gilt als genutzt, wenn sie in den permanenten ",
            "oder temporären Speicher des Computers geladen ist. Ausschließlich zu Sicherungszwecken können ",
            "Sie eine Kopie der Software anfertigen. Auf den Datenträgern der Sicherungskopie müssen sämtliche ",
            "Copyright- und anderen Hinweise enthalten sein, die die von Cyvetro DESK GbmH gelieferte Software ",
            "betreffen. Die Installation auf einem Netzwerkserver zur ausschließlich internen Verteilung der ",
            "Software ist nur dann zulässig, wenn Sie für jeden im Netzwerk eingebundenen Computer, an den die ",
            "Software verteilt wird, eine individuelle Lizenz erworben haben.",
            "",
            "2.\tBeschränkungen. Die Software enthält urheberrechtlich geschütztes Material, ",
            "Geschäftsgeheimnisse und andere Materialien, die das Eigentum von Cyvetro DESK GmbH und seinen ",
            "Lizenzgebern sind.  Sie erklären sich zum Schutz dieser Materialien damit einverstanden, dass keine der ",
            "folgenden Vorgänge von Ihnen oder Dritten in Ihrem Auftrag ausgeführt werden, es sei denn, dies ist ",
            "ausdrücklich gesetzlich gestattet:  ",
            "",
            "(i) Dekompilieren, Deassemblieren oder Zurückentwickeln der Software; ",
            "(ii) Ändern der Software bzw. Erstellen von darauf aufbauenden Programmen; ",
            "(iii)  Nutzen der Software zum Anbieten von Service-, Time-Sharing oder anderen Computer-",
            "Dienstleistungen an Dritte; ",
            "(iv) Weitergeben der Software bzw. Anbieten der Funktionen, ganz oder teilweise, über das Internet ",
            "oder ein anderes Netzwerk (mit Ausnahme der oben genannten Erlaubnis); oder ",
            "(v) Verkauf, Vertrieb, Vermieten, Leasen, Lizenzieren oder anderweitiges Übertragen der Software an ",
            "Dritte, mit Ausnahme einer permanenten Übertragung des Cyvetro DESK-Produkts, das die Software ",
            "nutzt und zwar unter folgenden Bedingungen: ",
            "",
            "(a) alle Software-Updates sind in der Übertragung enthalten, ",
            "(b) Sie behalten keine Kopie der Software und ",
            "(c) der Empfänger erklärt sich mit den Bedingungen des vorliegenden Vertrags einverstanden.",
            "",
            "3.\tEigentum.  Die Software wird an Sie gemäß den Bedingungen dieses Vertrags lizenziert, ",
            "nicht verkauft. Cyvetro DESK GmbH behält sich alle Rechte vor, die Ihnen nicht ausdrücklich in diesem ",
            "Vertrag zugesprochen wurden.  Cyvetro DESK GmbH bzw. seine Lizenzgeber sind weiterhin Eigentümer ",
            "der Software und der darin enthaltenen Urheberrechte. ",
            "",
            "4.\tBeendigung. Dieser Vertrag gilt, bis er beendet wird. Sollte gegen eine beliebige Bedingung ",
            "der vorliegenden Vereinbarung verstoßen werden, endet das Recht auf die Nutzung der Software ",
            "automatisch. Sie müssen in diesem Fall die Software an Cyvetro DESK GmbH zurückgeben bzw. alle ",
            "vorhandenen Kopien der Software vernichten. Sie können den Vertrag außerdem beenden, indem Sie ",
            "alle Kopien der Software in Ihrem Besitz bzw. unter Ihrer Kontrolle vernichten.  Falls Cyvetro DESK GmbH ",
            "in einer öffentlichen Bekanntmachung oder einer Pressemitteilung bittet, die Nutzung der Software ",
            "einzustellen, müssen Sie dieser Bitte unverzüglich nachkommen.  Die Paragraphen 3, 7, 8 und 12 ",
            "gelten auch nach der Beendung dieses Vertrags.",
            "",
            "5.\tBegrenzte Produktgarantie.  Cyvetro DESK GmbH gewährleistet, dass die Software entsprechend ",
            "der veröffentlichten Dokumentation funktioniert und dass die Datenträger neunzig (90) Tage lang ",
            "frei von Materialfehlern sind.  Die begrenzte Garantie von Cyvetro DESK GmbH ist nicht übertragbar und ",
            "auf den ursprünglichen Käufer beschränkt.  Diese Garantie gewährt Ihnen bestimmte Rechte. ",
            "Entsprechend der Gesetzgebung Ihres Landes werden Ihnen evtl. noch weitere Rechte gewährt.",
            "",
            "6.\tGarantieleistungen.  Die gesamte Haftung von Cyvetro DESK GmbH und Ihre ausschließlichen ",
            "Ansprüche beschränken sich im Garantiefall nach Wahl von Cyvetro DESK GmbH auf: ",
            "",
            "(a) die Reparatur bzw. den Ersatz der Software bzw. der Datenträger, vorausgesetzt, dass die Software ",
            "bzw. der Datenträger mit einer Kopie des Kaufbelegs zum Händler bzw. zu einem von Cyvetro DESK GmbH",
            "genannten Ort zurückgebracht wird, oder ",
            "(b) die Rückerstattung des Kaufpreises.  Für den Ersatz der Software bzw. Datenträger gilt eine Garantie ",
            "entsprechend dem restlichen Garantiezeitraum, bzw. von 30 Tagen, je nachdem, welcher Zeitraum ",
            "länger ist. Diese Garantieleistung findet keine Anwendung, wenn der Fehler an Software bzw. ",
            "Datenträger auf Unfall, Missbrauch oder falsche Verwendung zurückzuführen ist.",
            "",
            "7.\tHaftungsausschluss. Die im vorliegenden Vertrag genannten Garantien ersetzen alle anderen ",
            "Garantien Cyvetro DESK GmbH und seine Lieferanten weisen alle anderen Garantien ausdrücklich von ",
            "sich, einschließlich der, aber nicht nur beschränkt auf die stillschweigenden Garantien für die ",
            "Marktfähigkeit und die Eignung für bestimmte Zwecke, die Wahrung der Rechte Dritter im Hinblick ",
            "auf die Software bzw. Datenträger sowie Garantien der Nichteinmischung oder Exaktheit des Inhalts.  ",
            "Kein Cyvetro DESK-Händler, -Vertreter oder -Angestellter ist berechtigt, eine beliebige Änderung, ",
            "Erweiterung oder Ergänzung dieser Garantie zu gewähren.  In bestimmten Ländern ist es evtl. nicht ",
            "gestattet, die Gültigkeit einer stillschweigenden Garantie einzuschränken. Die oben genannten ",
            "Beschränkungen treffen dann nicht zu.",
            "",
            "8.\tHaftungsbeschränkung. In keinem Fall haften Cyvetro DESK GmbH oder seine Lieferanten für ",
            "eventuelle Kosten für die Beschaffung von Ersatzprodukten oder -Dienstleistungen, entgangenen ",
            "Gewinn, Verlust von Daten bzw. Informationen oder beliebige andere konkrete, indirekte, Folge- oder ",
            "verbundenen Schäden, die sich in irgendeiner Weise aus dem Verkauf, der Nutzung oder der ",
            "mangelnden Verwendungsfähigkeit von beliebigen Cyvetro DESK-Produkten oder -Dienstleistungen ",
            "ergeben, selbst wenn Cyvetro DESK GmbH über die Möglichkeit solcher Schäden informiert wurde. In ",
            "keinem Fall übersteigt die Haftung von Cyvetro DESK GmbH oder seiner Lieferanten den tatsächlichen ",
            "Kaufpreis der Produkte bzw. Dienstleistungen.    Da nach der Gesetzgebung einiger Staaten der ",
            "Ausschluss bzw. die Einschränkung der Haftung für verbundene oder Folgeschäden nicht zulässig ist, ",
            "finden die vorstehenden Beschränkungen nicht immer Anwendung.  Vorstehende Beschränkungen ",
            "finden keine Anwendung bei einem Personenschaden, für den das geltende Recht eine solche ",
            "Haftung in einem bestimmten Umfang verlangt.",
            " "});
			this.listBox1.Location = new System.Drawing.Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(512, 199);
			this.listBox1.TabIndex = 0;
			// 
			// Page2_License
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.chAccept);
			this.Controls.Add(this.lbVertrag);
			this.Name = "Page2_License";
			this.Load += new System.EventHandler(this.page2_Load);
			this.Controls.SetChildIndex(this.lbVertrag, 0);
			this.Controls.SetChildIndex(this.chAccept, 0);
			this.Controls.SetChildIndex(this.bnCancel, 0);
			this.Controls.SetChildIndex(this.bnNext, 0);
			this.Controls.SetChildIndex(this.bnBack, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
