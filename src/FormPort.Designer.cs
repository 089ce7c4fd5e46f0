namespace CountersControl
{
    partial class FormPort
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPort));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.закрытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьСвойстваToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.добавитьУзелToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.поискУзловToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.удалитьПортToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.узелToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.редактироватьСвойстваToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.архивыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.удалитьУзелToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.тестСвязиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.текущиеПоказанияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.настроечныеПараметрыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.отчетToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.пробаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.уToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.списокАктивныхСоединенийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.разорватьВсеСоединенияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.перезагрузитьМодемToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.выполнитьСоединениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.разорватьСоединениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.собратьФайлДляТехподдержкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.краткийОбзорToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.системныйЖурналToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.узелToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(683, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.закрытьToolStripMenuItem,
            this.редактироватьСвойстваToolStripMenuItem,
            this.toolStripMenuItem2,
            this.добавитьУзелToolStripMenuItem,
            this.toolStripMenuItem5,
            this.поискУзловToolStripMenuItem,
            this.toolStripMenuItem13,
            this.удалитьПортToolStripMenuItem});
            this.toolStripMenuItem1.MergeIndex = 1;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(55, 21);
            this.toolStripMenuItem1.Text = "Порт ";
            // 
            // закрытьToolStripMenuItem
            // 
            this.закрытьToolStripMenuItem.Image = global::CountersControl.Properties.Resources.CLOSE_MV;
            this.закрытьToolStripMenuItem.Name = "закрытьToolStripMenuItem";
            this.закрытьToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.закрытьToolStripMenuItem.Text = "Закрыть";
            this.закрытьToolStripMenuItem.Click += new System.EventHandler(this.закрытьToolStripMenuItem_Click);
            // 
            // редактироватьСвойстваToolStripMenuItem
            // 
            this.редактироватьСвойстваToolStripMenuItem.Image = global::CountersControl.Properties.Resources.EditRow;
            this.редактироватьСвойстваToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.редактироватьСвойстваToolStripMenuItem.Name = "редактироватьСвойстваToolStripMenuItem";
            this.редактироватьСвойстваToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.редактироватьСвойстваToolStripMenuItem.Text = "Редактировать свойства";
            this.редактироватьСвойстваToolStripMenuItem.Click += new System.EventHandler(this.редактироватьСвойстваToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(230, 6);
            // 
            // добавитьУзелToolStripMenuItem
            // 
            this.добавитьУзелToolStripMenuItem.Image = global::CountersControl.Properties.Resources.add;
            this.добавитьУзелToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.добавитьУзелToolStripMenuItem.Name = "добавитьУзелToolStripMenuItem";
            this.добавитьУзелToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.добавитьУзелToolStripMenuItem.Text = "Добавить узел";
            this.добавитьУзелToolStripMenuItem.Click += new System.EventHandler(this.добавитьУзелToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(230, 6);
            // 
            // поискУзловToolStripMenuItem
            // 
            this.поискУзловToolStripMenuItem.Image = global::CountersControl.Properties.Resources.find;
            this.поискУзловToolStripMenuItem.Name = "поискУзловToolStripMenuItem";
            this.поискУзловToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.поискУзловToolStripMenuItem.Text = "Поиск узлов";
            this.поискУзловToolStripMenuItem.Click += new System.EventHandler(this.поискУзловToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(230, 6);
            // 
            // удалитьПортToolStripMenuItem
            // 
            this.удалитьПортToolStripMenuItem.Image = global::CountersControl.Properties.Resources.delete;
            this.удалитьПортToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.удалитьПортToolStripMenuItem.Name = "удалитьПортToolStripMenuItem";
            this.удалитьПортToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.удалитьПортToolStripMenuItem.Text = "Удалить порт";
            this.удалитьПортToolStripMenuItem.Click += new System.EventHandler(this.удалитьПортToolStripMenuItem_Click);
            // 
            // узелToolStripMenuItem
            // 
            this.узелToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.редактироватьСвойстваToolStripMenuItem1,
            this.архивыToolStripMenuItem,
            this.toolStripMenuItem3,
            this.удалитьУзелToolStripMenuItem,
            this.toolStripMenuItem4,
            this.тестСвязиToolStripMenuItem,
            this.текущиеПоказанияToolStripMenuItem,
            this.настроечныеПараметрыToolStripMenuItem,
            this.toolStripMenuItem6,
            this.отчетToolStripMenuItem,
            this.пробаToolStripMenuItem});
            this.узелToolStripMenuItem.MergeIndex = 2;
            this.узелToolStripMenuItem.Name = "узелToolStripMenuItem";
            this.узелToolStripMenuItem.Size = new System.Drawing.Size(50, 21);
            this.узелToolStripMenuItem.Text = "Узел";
            // 
            // редактироватьСвойстваToolStripMenuItem1
            // 
            this.редактироватьСвойстваToolStripMenuItem1.Image = global::CountersControl.Properties.Resources.EditRow;
            this.редактироватьСвойстваToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.White;
            this.редактироватьСвойстваToolStripMenuItem1.Name = "редактироватьСвойстваToolStripMenuItem1";
            this.редактироватьСвойстваToolStripMenuItem1.Size = new System.Drawing.Size(272, 22);
            this.редактироватьСвойстваToolStripMenuItem1.Text = "Редактировать свойства";
            this.редактироватьСвойстваToolStripMenuItem1.Click += new System.EventHandler(this.редактироватьСвойстваToolStripMenuItem1_Click);
            // 
            // архивыToolStripMenuItem
            // 
            this.архивыToolStripMenuItem.Image = global::CountersControl.Properties.Resources.load;
            this.архивыToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.архивыToolStripMenuItem.Name = "архивыToolStripMenuItem";
            this.архивыToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.архивыToolStripMenuItem.Text = "Скачать архивы(отчеты)";
            this.архивыToolStripMenuItem.Click += new System.EventHandler(this.архивыToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(269, 6);
            // 
            // удалитьУзелToolStripMenuItem
            // 
            this.удалитьУзелToolStripMenuItem.Image = global::CountersControl.Properties.Resources.delete;
            this.удалитьУзелToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.удалитьУзелToolStripMenuItem.Name = "удалитьУзелToolStripMenuItem";
            this.удалитьУзелToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.удалитьУзелToolStripMenuItem.Text = "Удалить узел";
            this.удалитьУзелToolStripMenuItem.Click += new System.EventHandler(this.удалитьУзелToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(269, 6);
            // 
            // тестСвязиToolStripMenuItem
            // 
            this.тестСвязиToolStripMenuItem.Image = global::CountersControl.Properties.Resources.testconnect;
            this.тестСвязиToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.тестСвязиToolStripMenuItem.Name = "тестСвязиToolStripMenuItem";
            this.тестСвязиToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.тестСвязиToolStripMenuItem.Text = "Тест связи";
            this.тестСвязиToolStripMenuItem.Click += new System.EventHandler(this.тестСвязиToolStripMenuItem_Click);
            // 
            // текущиеПоказанияToolStripMenuItem
            // 
            this.текущиеПоказанияToolStripMenuItem.Image = global::CountersControl.Properties.Resources.monitor;
            this.текущиеПоказанияToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.текущиеПоказанияToolStripMenuItem.Name = "текущиеПоказанияToolStripMenuItem";
            this.текущиеПоказанияToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.текущиеПоказанияToolStripMenuItem.Text = "Монитор текущих показаний";
            this.текущиеПоказанияToolStripMenuItem.Click += new System.EventHandler(this.текущиеПоказанияToolStripMenuItem_Click);
            // 
            // настроечныеПараметрыToolStripMenuItem
            // 
            this.настроечныеПараметрыToolStripMenuItem.Image = global::CountersControl.Properties.Resources.Nastr;
            this.настроечныеПараметрыToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.настроечныеПараметрыToolStripMenuItem.Name = "настроечныеПараметрыToolStripMenuItem";
            this.настроечныеПараметрыToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.настроечныеПараметрыToolStripMenuItem.Text = "Программируемые параметры";
            this.настроечныеПараметрыToolStripMenuItem.Click += new System.EventHandler(this.настроечныеПараметрыToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(269, 6);
            // 
            // отчетToolStripMenuItem
            // 
            this.отчетToolStripMenuItem.Image = global::CountersControl.Properties.Resources.report;
            this.отчетToolStripMenuItem.Name = "отчетToolStripMenuItem";
            this.отчетToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.отчетToolStripMenuItem.Text = "Суточный отчет";
            this.отчетToolStripMenuItem.Click += new System.EventHandler(this.отчетToolStripMenuItem_Click);
            // 
            // пробаToolStripMenuItem
            // 
            this.пробаToolStripMenuItem.Image = global::CountersControl.Properties.Resources.Nastr;
            this.пробаToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.пробаToolStripMenuItem.Name = "пробаToolStripMenuItem";
            this.пробаToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.пробаToolStripMenuItem.Text = "Программируемые параметры US800 (проба)";
            this.пробаToolStripMenuItem.Click += new System.EventHandler(this.пробаToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem11,
            this.уToolStripMenuItem,
            this.списокАктивныхСоединенийToolStripMenuItem,
            this.разорватьВсеСоединенияToolStripMenuItem,
            this.перезагрузитьМодемToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(240, 180);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::CountersControl.Properties.Resources.EditRow;
            this.toolStripMenuItem7.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem7.Text = "Редактировать свойства";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::CountersControl.Properties.Resources.add;
            this.toolStripMenuItem8.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem8.Text = "Добавить узел";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::CountersControl.Properties.Resources.find;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem9.Text = "Поиск узлов";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Image = global::CountersControl.Properties.Resources.CLOSE_MV;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem11.Text = "Закрыть";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // уToolStripMenuItem
            // 
            this.уToolStripMenuItem.Image = global::CountersControl.Properties.Resources.delete;
            this.уToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.уToolStripMenuItem.Name = "уToolStripMenuItem";
            this.уToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.уToolStripMenuItem.Text = "Удалить порт";
            this.уToolStripMenuItem.Click += new System.EventHandler(this.уToolStripMenuItem_Click);
            // 
            // списокАктивныхСоединенийToolStripMenuItem
            // 
            this.списокАктивныхСоединенийToolStripMenuItem.Image = global::CountersControl.Properties.Resources.report;
            this.списокАктивныхСоединенийToolStripMenuItem.Name = "списокАктивныхСоединенийToolStripMenuItem";
            this.списокАктивныхСоединенийToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.списокАктивныхСоединенийToolStripMenuItem.Text = "Список активных соединений";
            this.списокАктивныхСоединенийToolStripMenuItem.Click += new System.EventHandler(this.списокАктивныхСоединенийToolStripMenuItem_Click);
            // 
            // разорватьВсеСоединенияToolStripMenuItem
            // 
            this.разорватьВсеСоединенияToolStripMenuItem.Image = global::CountersControl.Properties.Resources.phone_delete;
            this.разорватьВсеСоединенияToolStripMenuItem.Name = "разорватьВсеСоединенияToolStripMenuItem";
            this.разорватьВсеСоединенияToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.разорватьВсеСоединенияToolStripMenuItem.Text = "Разорвать все соединения";
            this.разорватьВсеСоединенияToolStripMenuItem.Click += new System.EventHandler(this.разорватьВсеСоединенияToolStripMenuItem_Click);
            // 
            // перезагрузитьМодемToolStripMenuItem
            // 
            this.перезагрузитьМодемToolStripMenuItem.Image = global::CountersControl.Properties.Resources.arrow_rotate_clockwise;
            this.перезагрузитьМодемToolStripMenuItem.Name = "перезагрузитьМодемToolStripMenuItem";
            this.перезагрузитьМодемToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.перезагрузитьМодемToolStripMenuItem.Text = "Перезагрузить модем";
            this.перезагрузитьМодемToolStripMenuItem.Click += new System.EventHandler(this.перезагрузитьМодемToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem12,
            this.toolStripMenuItem14,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.выполнитьСоединениеToolStripMenuItem,
            this.разорватьСоединениеToolStripMenuItem,
            this.собратьФайлДляТехподдержкиToolStripMenuItem,
            this.краткийОбзорToolStripMenuItem,
            this.системныйЖурналToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(256, 268);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = global::CountersControl.Properties.Resources.EditRow;
            this.toolStripMenuItem10.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem10.Text = "Редактировать свойства";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = global::CountersControl.Properties.Resources.load;
            this.toolStripMenuItem12.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem12.Text = "Скачать архивы(отчеты)";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Image = global::CountersControl.Properties.Resources.delete;
            this.toolStripMenuItem14.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem14.Text = "Удалить узел";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Image = global::CountersControl.Properties.Resources.testconnect;
            this.toolStripMenuItem16.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem16.Text = "Тест связи";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Image = global::CountersControl.Properties.Resources.monitor;
            this.toolStripMenuItem17.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem17.Text = "Монитор текущих значений";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Image = global::CountersControl.Properties.Resources.Nastr;
            this.toolStripMenuItem18.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(255, 22);
            this.toolStripMenuItem18.Text = "Программируемые параметры";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // выполнитьСоединениеToolStripMenuItem
            // 
            this.выполнитьСоединениеToolStripMenuItem.Image = global::CountersControl.Properties.Resources.phone;
            this.выполнитьСоединениеToolStripMenuItem.Name = "выполнитьСоединениеToolStripMenuItem";
            this.выполнитьСоединениеToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.выполнитьСоединениеToolStripMenuItem.Text = "Выполнить соединение";
            this.выполнитьСоединениеToolStripMenuItem.Click += new System.EventHandler(this.выполнитьСоединениеToolStripMenuItem_Click);
            // 
            // разорватьСоединениеToolStripMenuItem
            // 
            this.разорватьСоединениеToolStripMenuItem.Image = global::CountersControl.Properties.Resources.phone_delete;
            this.разорватьСоединениеToolStripMenuItem.Name = "разорватьСоединениеToolStripMenuItem";
            this.разорватьСоединениеToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.разорватьСоединениеToolStripMenuItem.Text = "Разорвать соединение";
            this.разорватьСоединениеToolStripMenuItem.Click += new System.EventHandler(this.разорватьСоединениеToolStripMenuItem_Click);
            // 
            // собратьФайлДляТехподдержкиToolStripMenuItem
            // 
            this.собратьФайлДляТехподдержкиToolStripMenuItem.Name = "собратьФайлДляТехподдержкиToolStripMenuItem";
            this.собратьФайлДляТехподдержкиToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.собратьФайлДляТехподдержкиToolStripMenuItem.Text = "Собрать файл для техподдержки";
            this.собратьФайлДляТехподдержкиToolStripMenuItem.Click += new System.EventHandler(this.собратьФайлДляТехподдержкиToolStripMenuItem_Click);
            // 
            // краткийОбзорToolStripMenuItem
            // 
            this.краткийОбзорToolStripMenuItem.Name = "краткийОбзорToolStripMenuItem";
            this.краткийОбзорToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.краткийОбзорToolStripMenuItem.Text = "Краткий обзор";
            this.краткийОбзорToolStripMenuItem.Click += new System.EventHandler(this.краткийОбзорToolStripMenuItem_Click);
            // 
            // системныйЖурналToolStripMenuItem
            // 
            this.системныйЖурналToolStripMenuItem.Name = "системныйЖурналToolStripMenuItem";
            this.системныйЖурналToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
            this.системныйЖурналToolStripMenuItem.Text = "Системный журнал";
            this.системныйЖурналToolStripMenuItem.Click += new System.EventHandler(this.системныйЖурналToolStripMenuItem_Click);
            // 
            // FormPort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(683, 241);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPort";
            this.Text = "FormPort";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPort_FormClosing);
            this.Load += new System.EventHandler(this.FormPort_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem закрытьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьСвойстваToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem добавитьУзелToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem узелToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem редактироватьСвойстваToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem архивыToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem удалитьУзелToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem тестСвязиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem текущиеПоказанияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem настроечныеПараметрыToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem поискУзловToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem уToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem удалитьПортToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выполнитьСоединениеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem списокАктивныхСоединенийToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem разорватьВсеСоединенияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem перезагрузитьМодемToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem разорватьСоединениеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem собратьФайлДляТехподдержкиToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem краткийОбзорToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem системныйЖурналToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem отчетToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem пробаToolStripMenuItem;
    }
}
