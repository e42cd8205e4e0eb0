namespace _dorriVex
{
    /*
     Since the only data we store are the products, this form will be contain all relevant logic for manipulating the product list.
    */
    public partial class Form1 : Form
    {
        //kept as a field so I can append the next number to added items 
        private int addClicked = 0;
        /// <summary>
        /// Shared static list that every method reads and writes. UpdateItemList replaces it with a
        /// new sorted list, so other code should not keep a reference to an older list.
        /// </summary>
        public static List<Product> products = new(); 
        public Form1()
        {
            InitializeComponent();
            // Loading must finish before the list and totals are built. A missing file shows a
            // message and leaves the list empty.
            loadData(Path.Combine(Directory.GetCurrentDirectory(), "data.txt"));
            // Selecting item 0 raises SelectedIndexChanged, which fills the detail fields.
            UpdateItemList();  //UpdateFields is thrown within this method
            UpdateTotalAndAvg();
        }
        private void UpdateItemList()
        {
            itemList.Items.Clear();
            // Negating sold gives descending order, e.g. sold 5, 12, 0 lists as 12, 5, 0. OrderBy
            // is stable, so ties keep their earlier order.
            products = products.OrderBy(x => -x.GetSold()).ToList(); //sorts the list by number sold
            //add newly ordered items back into itemList
            foreach (Product product in products)
            {
                // Each entry reads "N. name". GetSelectedProduct takes the product at the selected
                // entry's index, so the entries must stay in the order of products.
                itemList.Items.Add((products.IndexOf(product) + 1) + ". " + product.GetName());
            }
            //sets the selected item on startup and when an added product is deleted
            if (products.Count > 0)
            {
                itemList.SelectedItem = itemList.Items[0];
            }
        }
        private void loadData(string path)
        {
            // If the read fails, one empty line gives 1 / 4 = 0 passes of the loop, so nothing is
            // parsed.
            string[] productElems = new string[] { "" }; //"" in array because I don't want to deal with a possible null value
            try
            {
                productElems = File.ReadAllLines(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            //reads in data from data.txt and puts it into my products list
            for (int i = 0; i < productElems.Count() / 4; i++) //every time i is incremented i starts at the next product's [N,Cost,Price,Sold]
            {

                string tempName = "";
                float tempCost = 0;
                float tempPrice = 0;
                int tempSold = 0;
                for (int k = 0; k < 4; k++) //k just works in parallel with i*4 to make the switch easier to read and allow me to index productElems properly
                {
                    switch (k)//somewhat sloppy, but the txt(I/O hard coded) should ALWAYS be in the right order,  string must always be first int, float, float, int,.. and so on, so this would never crash
                    {
                        case 0:
                            tempName = productElems[i * 4 + k];
                            break;
                        case 1:
                            // float.Parse uses the current culture, the same culture UpdateFile
                            // writes with.
                            tempCost = float.Parse(productElems[i * 4 + k]);
                            break;
                        case 2:
                            tempPrice = float.Parse(productElems[i * 4 + k]);
                            break;
                        case 3:
                            tempSold = int.Parse(productElems[i * 4 + k]);
                            break;
                    }
                }
                products.Add(new Product(tempName, tempCost, tempPrice, tempSold));
            }
        }

        //mostly to clear fields after deletion of a product, but called any time the ListBox gets an update
        private void UpdateFields(bool wasDeleted)
        {
            if (!wasDeleted)
            {
                Product product = GetSelectedProduct();

                // ":n" gives group separators and two decimals, e.g. 1234.5 shows as "$1,234.50".
                // BtnUpdateClicked removes "$" and parses the separators of the current culture.
                txtCost.Text = $"${product.GetCost():n}"; //':n' is for a string formatted how I want
                txtPrice.Text = $"${product.GetPrice():n}";
                // "n0" shows the count with separators and no decimals, e.g. "1,200".
                txtSold.Text = $"{product.GetSold():n0}";
                txtRevenue.Text = $"${product.CalculateRevenue():n}";
                txtProfit.Text = $"${product.CalculateProfit():n}";
                txtProductName.Text = product.GetName();
            }
            else
            {
                txtCost.Text = "";
                txtPrice.Text = "";
                txtSold.Text = "";
                txtRevenue.Text = "";
                txtProfit.Text = "";
                txtProductName.Text = "";
            }
        }

        //accumulates revenue and avg price
        private void UpdateTotalAndAvg()
        {
            float totalRev = 0;
            float avgPrice = 0;
            foreach (Product product in products)
            {
                totalRev += product.CalculateRevenue();
                avgPrice += product.GetPrice();
            }
            // On an empty list this is 0 / 0, which gives NaN for a float rather than an
            // exception. The next check replaces it with 0.
            avgPrice /= products.Count(); //sums all the prices together before dividing by the amount of products, had to adjust to fix precision
            if (products.Count <= 0)
            {
                avgPrice = 0; //gets rid of dividing by zero on empty or removed product list
            }

            //turns totals into string formatted raw numbers
            txtAvgPrice.Text = $"${avgPrice:n}";
            txtTotalRev.Text = $"${totalRev:n}";
        }

        //returns a Product() that is selected in itemList
        private Product? GetSelectedProduct() //? allows the method to return something Product or null. useful if selected is ever null and would crash
        {
            if (itemList.SelectedItem != null)
            {
                // The entries are in the order of products, so two products with the same name
                // still resolve to the one that is selected.
                return products.ElementAtOrDefault(itemList.SelectedIndex); //returns null if there is no added product in the list
            }
            else
            {
                return null;
            }           
        }
        private void UpdateFile(string path)
        {
            string replacmentData = "";
            //if index of i is less than the total count - 1 ( the last item) then add a new line after else set to nothing
            foreach (Product product in products)
            {
                // Only the last product gets no trailing newline, so the file has exactly four
                // lines per product.
                if (products.IndexOf(product) >= products.Count - 1) 
                {
                    replacmentData += product.GetName() + "\n" + product.GetCost() + "\n" + product.GetPrice() + "\n" + product.GetSold();
                }
                else
                {
                    replacmentData += product.GetName() + "\n" + product.GetCost() + "\n" + product.GetPrice() + "\n" + product.GetSold() + "\n";
                }
            }
            // Overwrites the whole file with the current list each time.
            File.WriteAllText(path, replacmentData);
        }
        private void BtnAddClicked(object sender, EventArgs e)
        {
            addClicked++;
            Product tempProduct = new();
            // The counter only goes up during this session, so new names stay distinct until
            // restart. Adding does not write to the file until Update or Delete.
            tempProduct.SetName($"New ({addClicked})");
            products.Add(tempProduct);

            UpdateItemList();
            UpdateFields(false);
            UpdateTotalAndAvg();
        }

        private void BtnUpdateClicked(object sender, EventArgs e)
        {
            if(itemList.SelectedItem != null)
            {
                Product selected = GetSelectedProduct();
                try
                {
                    // Every value is parsed before the setters run, so a parse failure leaves the
                    // product unchanged.
                    float cost = float.Parse(txtCost.Text.Replace("$", ""));
                    float price = float.Parse(txtPrice.Text.Replace("$", ""));
                    // Sold is parsed as a float and then rounded to an int, e.g. "2.6" becomes 3.
                    int sold = Convert.ToInt32(float.Parse(txtSold.Text.Replace("$", "")));
                    selected.SetName(txtProductName.Text);
                    selected.SetCost(cost);
                    selected.SetPrice(price);
                    selected.SetSold(sold);
                }
                catch
                {
                    MessageBox.Show("Update failed. Did you format improperly?");
                }
                // The list is rebuilt and sorted before the fields refresh, because the selection
                // moves back to item 0.
                UpdateItemList();
                UpdateTotalAndAvg();
                UpdateFields(false);
                UpdateFile(Path.Combine(Directory.GetCurrentDirectory(), "data.txt"));
            }                                
        }

        private void BtnDeleteClicked(object sender, EventArgs e)
        {
            if (itemList.SelectedItem != null) //prevents deletion if nothing is selected
            {
                Product selected = GetSelectedProduct();
                products.Remove(selected);
                itemList.Items.Remove(itemList.SelectedItem);
                // The list entry is gone, so the fields are cleared rather than read from a
                // product.
                UpdateFields(true); //deleted product was causing a format exception
                UpdateFile(Path.Combine(Directory.GetCurrentDirectory(), "data.txt"));
                UpdateTotalAndAvg();
            }          
        }

        private void SelectedIndexChanged(object sender, EventArgs e) //changes textfield data if a new item is selected
        {
            if (itemList.SelectedItem != null)
            {
                UpdateFields(false);
            }
        }
    }
}
