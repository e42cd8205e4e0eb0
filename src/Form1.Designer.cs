namespace _dorriVex
{
    partial class Form1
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
            btnAdd = new Button();
            buttonContainer = new GroupBox();
            btnDelete = new Button();
            btnUpdate = new Button();
            itemList = new ListBox();
            label1 = new Label();
            txtCost = new TextBox();
            txtPrice = new TextBox();
            lblCost = new Label();
            lblPrice = new Label();
            txtSold = new TextBox();
            lblSold = new Label();
            txtRevenue = new TextBox();
            lblRevenue = new Label();
            lblProfit = new Label();
            txtProfit = new TextBox();
            vertSeperator = new Label();
            txtTotalRev = new TextBox();
            lblTotalRev = new Label();
            lblAvgPrice = new Label();
            txtAvgPrice = new TextBox();
            lblProductName = new Label();
            txtProductName = new TextBox();
            buttonContainer.SuspendLayout();
            SuspendLayout();
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(6, 130);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(126, 46);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += BtnAddClicked;
            // 
            // buttonContainer
            // 
            buttonContainer.BackColor = SystemColors.ControlDark;
            buttonContainer.Controls.Add(btnDelete);
            buttonContainer.Controls.Add(btnUpdate);
            buttonContainer.Controls.Add(btnAdd);
            buttonContainer.Location = new Point(12, 12);
            buttonContainer.Name = "buttonContainer";
            buttonContainer.Size = new Size(138, 410);
            buttonContainer.TabIndex = 1;
            buttonContainer.TabStop = false;
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(6, 234);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(126, 46);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += BtnDeleteClicked;
            // 
            // btnUpdate
            // 
            btnUpdate.Location = new Point(6, 182);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(126, 46);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "Update";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += BtnUpdateClicked;
            // 
            // itemList
            // 
            itemList.FormattingEnabled = true;
            itemList.Location = new Point(176, 12);
            itemList.Name = "itemList";
            itemList.Size = new Size(225, 364);
            itemList.TabIndex = 2;
            itemList.SelectedIndexChanged += SelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = SystemColors.Control;
            label1.Location = new Point(210, 389);
            label1.Name = "label1";
            label1.Size = new Size(160, 20);
            label1.TabIndex = 3;
            label1.Text = "Select from list to view";
            // 
            // txtCost
            // 
            txtCost.Location = new Point(437, 12);
            txtCost.Name = "txtCost";
            txtCost.Size = new Size(125, 27);
            txtCost.TabIndex = 4;
            // 
            // txtPrice
            // 
            txtPrice.Location = new Point(437, 133);
            txtPrice.Name = "txtPrice";
            txtPrice.Size = new Size(125, 27);
            txtPrice.TabIndex = 5;
            // 
            // lblCost
            // 
            lblCost.AutoSize = true;
            lblCost.Location = new Point(482, 42);
            lblCost.Name = "lblCost";
            lblCost.Size = new Size(38, 20);
            lblCost.TabIndex = 6;
            lblCost.Text = "Cost";
            // 
            // lblPrice
            // 
            lblPrice.AutoSize = true;
            lblPrice.Location = new Point(458, 163);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new Size(83, 20);
            lblPrice.TabIndex = 7;
            lblPrice.Text = "Retail Price";
            // 
            // txtSold
            // 
            txtSold.Location = new Point(437, 65);
            txtSold.Name = "txtSold";
            txtSold.Size = new Size(125, 27);
            txtSold.TabIndex = 8;
            // 
            // lblSold
            // 
            lblSold.AutoSize = true;
            lblSold.Location = new Point(464, 95);
            lblSold.Name = "lblSold";
            lblSold.Size = new Size(76, 20);
            lblSold.TabIndex = 9;
            lblSold.Text = "Units Sold";
            // 
            // txtRevenue
            // 
            txtRevenue.Location = new Point(437, 204);
            txtRevenue.Name = "txtRevenue";
            txtRevenue.ReadOnly = true;
            txtRevenue.Size = new Size(125, 27);
            txtRevenue.TabIndex = 10;
            // 
            // lblRevenue
            // 
            lblRevenue.AutoSize = true;
            lblRevenue.Location = new Point(464, 234);
            lblRevenue.Name = "lblRevenue";
            lblRevenue.Size = new Size(65, 20);
            lblRevenue.TabIndex = 11;
            lblRevenue.Text = "Revenue";
            // 
            // lblProfit
            // 
            lblProfit.AutoSize = true;
            lblProfit.Location = new Point(475, 299);
            lblProfit.Name = "lblProfit";
            lblProfit.Size = new Size(45, 20);
            lblProfit.TabIndex = 13;
            lblProfit.Text = "Profit";
            // 
            // txtProfit
            // 
            txtProfit.Location = new Point(437, 269);
            txtProfit.Name = "txtProfit";
            txtProfit.ReadOnly = true;
            txtProfit.Size = new Size(125, 27);
            txtProfit.TabIndex = 12;
            // 
            // vertSeperator
            // 
            vertSeperator.BackColor = SystemColors.ControlDark;
            vertSeperator.Location = new Point(591, -20);
            vertSeperator.Name = "vertSeperator";
            vertSeperator.Size = new Size(1, 497);
            vertSeperator.TabIndex = 14;
            // 
            // txtTotalRev
            // 
            txtTotalRev.Location = new Point(632, 161);
            txtTotalRev.Name = "txtTotalRev";
            txtTotalRev.ReadOnly = true;
            txtTotalRev.Size = new Size(125, 27);
            txtTotalRev.TabIndex = 15;
            // 
            // lblTotalRev
            // 
            lblTotalRev.AutoSize = true;
            lblTotalRev.Location = new Point(643, 191);
            lblTotalRev.Name = "lblTotalRev";
            lblTotalRev.Size = new Size(102, 20);
            lblTotalRev.TabIndex = 16;
            lblTotalRev.Text = "Total Revenue";
            // 
            // lblAvgPrice
            // 
            lblAvgPrice.AutoSize = true;
            lblAvgPrice.Location = new Point(643, 276);
            lblAvgPrice.Name = "lblAvgPrice";
            lblAvgPrice.Size = new Size(100, 20);
            lblAvgPrice.TabIndex = 18;
            lblAvgPrice.Text = "Average Price";
            // 
            // txtAvgPrice
            // 
            txtAvgPrice.Location = new Point(632, 246);
            txtAvgPrice.Name = "txtAvgPrice";
            txtAvgPrice.ReadOnly = true;
            txtAvgPrice.Size = new Size(125, 27);
            txtAvgPrice.TabIndex = 17;
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Location = new Point(448, 361);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new Size(104, 20);
            lblProductName.TabIndex = 20;
            lblProductName.Text = "Product Name";
            // 
            // txtProductName
            // 
            txtProductName.Location = new Point(437, 331);
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new Size(125, 27);
            txtProductName.TabIndex = 19;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(lblProductName);
            Controls.Add(txtProductName);
            Controls.Add(lblAvgPrice);
            Controls.Add(txtAvgPrice);
            Controls.Add(lblTotalRev);
            Controls.Add(txtTotalRev);
            Controls.Add(vertSeperator);
            Controls.Add(lblProfit);
            Controls.Add(txtProfit);
            Controls.Add(lblRevenue);
            Controls.Add(txtRevenue);
            Controls.Add(lblSold);
            Controls.Add(txtSold);
            Controls.Add(lblPrice);
            Controls.Add(lblCost);
            Controls.Add(txtPrice);
            Controls.Add(txtCost);
            Controls.Add(label1);
            Controls.Add(itemList);
            Controls.Add(buttonContainer);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Form1";
            Text = "Zentenex Product Report";
            buttonContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private Button btnAdd;
        private GroupBox buttonContainer;
        private Button btnDelete;
        private Button btnUpdate;
        private ListBox itemList;
        private Label label1;
        private TextBox txtCost;
        private TextBox txtPrice;
        private Label lblCost;
        private Label lblPrice;
        private TextBox txtSold;
        private Label lblSold;
        private TextBox txtRevenue;
        private Label lblRevenue;
        private Label lblProfit;
        private TextBox txtProfit;
        private Label vertSeperator;
        private TextBox txtTotalRev;
        private Label lblTotalRev;
        private Label lblAvgPrice;
        private TextBox txtAvgPrice;
        private Label lblProductName;
        private TextBox txtProductName;
    }
}
