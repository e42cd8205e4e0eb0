/*
 * Checks Form1's product report end to end through its real controls and through the data.txt file
 * it reads and rewrites. Each test gets its own temporary folder as the current directory and a
 * reset Form1.products. It opens forms with Start, reads controls by name with Get and Items, and
 * relies on Dispose to close every form it opened. ClosingDialogs closes dialogs that would
 * otherwise block a click and collects their strings for assertions. The expected figures are all
 * derived from the three products in Data.
 */
using System.Globalization;
using System.Reflection;
using Xunit;

namespace _dorriVex.Tests
{
    // Drives Form1 as a user would: data.txt in the current folder, the form shown, its buttons clicked.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Four lines per product: name, cost, price and units sold. Blue Mug earns 2.5 × 10 = 25,
        /// Lamp earns 4 × 12 = 48 and Pen earns 0, for a total of 73.
        /// </summary>
        private const string Data = "Blue Mug\n1\n2.5\n10\nLamp\n3\n4\n12\nPen\n0.5\n1.5\n0";
        private readonly List<Form> forms = new();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its data.txt into a
        /// fresh random folder and no test sees another test's file.
        /// </summary>
        public Form1Tests()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            // Invariant culture makes the expected money texts read "$1.00" rather than a local
            // format.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Form1.products = new(); // a new process starts with an empty list
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Close());
        }

        /// <summary>
        /// A null data leaves data.txt as it is: absent in a fresh folder, or whatever an earlier
        /// form wrote.
        /// </summary>
        private Form1 Start(string? data)
        {
            if (data != null)
            {
                File.WriteAllText("data.txt", data);
            }
            Form1 form = new();
            form.Show();
            forms.Add(form);
            return form;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls, and an unknown name throws because index 0 of
            // an empty result does not exist.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string[] Items(Form form)
        {
            // Returns the entries as their display texts, such as "1. Lamp".
            return Get<ListBox>(form, "itemList").Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        // Runs act while a timer closes each dialog that opens; returns the strings those dialogs held.
        private static List<string> ClosingDialogs(Action act)
        {
            List<string> texts = new();
            using System.Windows.Forms.Timer timer = new() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a dialog while enumerating the live
                // OpenForms collection would change it mid-loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    // Every string field of the dialog, public or private, is collected, and a
                    // null field is stored as "".
                    texts.AddRange(dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string?)f.GetValue(dialog) ?? ""));
                    dialog.Close();
                }
            };
            timer.Start();
            // A modal dialog blocks act, but a Windows Forms timer still ticks inside the dialog's
            // message loop, so the dialog gets closed and act can return.
            act();
            return texts;
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheProducts()
        {
            File.WriteAllText("data.txt", Data);
            Form? opened = null;
            int listed = 0;
            using System.Windows.Forms.Timer timer = new() { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The tick records the Form1 that Main opened, and how many products it lists,
                // before closing it, so the assertions below can use those values after Invoke
                // returns.
                opened = Application.OpenForms.OfType<Form1>().LastOrDefault();
                listed = opened == null ? 0 : Items(opened).Length;
                opened?.Close();
            };
            timer.Start();
            typeof(Form1).Assembly.GetType("_dorriVex.Program")!
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, null);
            Assert.NotNull(opened);
            Assert.EndsWith("Product Report", opened!.Text);
            Assert.Equal(3, listed);
        }

        [Fact]
        public void LoadListsProductsByUnitsSoldAndSelectsTheFirst()
        {
            Form1 form = Start(Data);
            // Products are listed by units sold, highest first: Lamp 12, Blue Mug 10, Pen 0.
            Assert.Equal(new[] { "1. Lamp", "2. Blue Mug", "3. Pen" }, Items(form));
            Assert.Equal(0, Get<ListBox>(form, "itemList").SelectedIndex);
            Assert.Equal("Lamp", Get<TextBox>(form, "txtProductName").Text);
        }

        [Fact]
        public void ViewShowsTheSelectedProductsFigures()
        {
            Form1 form = Start(Data);
            Get<ListBox>(form, "itemList").SelectedIndex = 1;
            Assert.Equal("$1.00", Get<TextBox>(form, "txtCost").Text);
            Assert.Equal("10", Get<TextBox>(form, "txtSold").Text);
            Assert.Equal("$2.50", Get<TextBox>(form, "txtPrice").Text);
            Assert.Equal("$25.00", Get<TextBox>(form, "txtRevenue").Text);
            Assert.Equal("$15.00", Get<TextBox>(form, "txtProfit").Text);
            Assert.Equal("Blue Mug", Get<TextBox>(form, "txtProductName").Text);
        }

        [Fact]
        public void TotalsShowTotalRevenueAndAveragePrice()
        {
            Form1 form = Start(Data);
            Assert.Equal("$73.00", Get<TextBox>(form, "txtTotalRev").Text);
            // The average price is (2.5 + 4 + 1.5) / 3 = 2.666…, shown rounded as $2.67.
            Assert.Equal("$2.67", Get<TextBox>(form, "txtAvgPrice").Text);
        }

        [Fact]
        public void AddJoinsANewProductAndRefreshesTotals()
        {
            Form1 form = Start(Data);
            Get<Button>(form, "btnAdd").PerformClick();
            Assert.Equal(new[] { "1. Lamp", "2. Blue Mug", "3. Pen", "4. New (1)" }, Items(form));
            // An average of $2.00 over four products means the added product brings the price sum
            // to 8, which implies a price of 0.
            Assert.Equal("$2.00", Get<TextBox>(form, "txtAvgPrice").Text);
        }

        [Fact]
        public void UpdateTakesTheEditedFieldsResortsAndRewritesTheFile()
        {
            Form1 form = Start(Data);
            Get<ListBox>(form, "itemList").SelectedIndex = 2;
            Get<TextBox>(form, "txtProductName").Text = "Pen Set";
            // The field must accept a dollar sign and thousands separators when it is parsed.
            Get<TextBox>(form, "txtCost").Text = "$1,000.25";
            Get<TextBox>(form, "txtPrice").Text = "$2,000";
            Get<TextBox>(form, "txtSold").Text = "20.6";
            Get<Button>(form, "btnUpdate").PerformClick();
            Assert.Equal(new[] { "1. Pen Set", "2. Lamp", "3. Blue Mug" }, Items(form));
            // 20.6 units become 21, and the revenue is then 2000 × 21 + 48 + 25 = 42,073.
            Assert.Equal("21", Get<TextBox>(form, "txtSold").Text);
            Assert.Equal("$42,073.00", Get<TextBox>(form, "txtTotalRev").Text);
            // The file is rewritten in the new sort order, and Pen Set comes first with its cost,
            // price and units.
            Assert.Equal(new[] { "Pen Set", "1000.25", "2000", "21" }, File.ReadAllLines("data.txt").Take(4));
        }

        [Fact]
        public void UpdateUnderACommaDecimalCultureKeepsTheValues()
        {
            Form1 form = Start(Data);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Get<ListBox>(form, "itemList").SelectedIndex = 1; // shows "$1,00" and "$2,50"
            Get<Button>(form, "btnUpdate").PerformClick();
            // The displayed "$1,00" and "$2,50" must parse back to 1 and 2.5 under de-DE, or the
            // total would move away from 73.
            Assert.Equal("$73,00", Get<TextBox>(form, "txtTotalRev").Text);
        }

        [Fact]
        public void UpdateThatDoesNotParseShowsAMessage()
        {
            Form1 form = Start(Data);
            Get<TextBox>(form, "txtCost").Text = "abc";
            List<string> texts = ClosingDialogs(() => Get<Button>(form, "btnUpdate").PerformClick());
            Assert.Contains("Update failed. Did you format improperly?", texts);
        }

        [Fact]
        public void DeleteRemovesTheSelectedProductClearsFieldsAndRewritesTheFile()
        {
            Form1 form = Start(Data);
            Get<ListBox>(form, "itemList").SelectedIndex = 1;
            Get<Button>(form, "btnDelete").PerformClick();
            Assert.DoesNotContain("2. Blue Mug", Items(form));
            Assert.Equal(2, Items(form).Length);
            Assert.Equal("", Get<TextBox>(form, "txtProductName").Text);
            // Only Lamp's 48 and Pen's 0 remain after the delete.
            Assert.Equal("$48.00", Get<TextBox>(form, "txtTotalRev").Text);
            Assert.Equal(new[] { "Lamp", "3", "4", "12", "Pen", "0.5", "1.5", "0" }, File.ReadAllLines("data.txt"));
        }

        [Fact]
        public void DeleteTakesTheSelectedOfTwoProductsWithOneName()
        {
            Form1 form = Start(Data);
            // Renaming Pen to Lamp gives two products named Lamp, at positions 0 and 2.
            Get<ListBox>(form, "itemList").SelectedIndex = 2;
            Get<TextBox>(form, "txtProductName").Text = "Lamp";
            Get<Button>(form, "btnUpdate").PerformClick();
            Get<ListBox>(form, "itemList").SelectedIndex = 2;
            Get<Button>(form, "btnDelete").PerformClick();
            // The first Lamp, with 12 units sold, survives, so deletion follows the selected
            // position rather than the name.
            Assert.Equal(new[] { "Lamp", "3", "4", "12", "Blue Mug", "1", "2.5", "10" }, File.ReadAllLines("data.txt"));
        }

        [Fact]
        public void NextStartLoadsWhatUpdateAndDeleteWrote()
        {
            Form1 form = Start(Data);
            // Lamp is selected on load, so this edit renames it.
            Get<TextBox>(form, "txtProductName").Text = "Lamp XL";
            Get<Button>(form, "btnUpdate").PerformClick();
            Get<ListBox>(form, "itemList").SelectedIndex = 2;
            Get<Button>(form, "btnDelete").PerformClick();
            // The static list is cleared as if a new process were starting, so the next form can
            // only get its products from the rewritten file.
            Form1.products = new();
            Assert.Equal(new[] { "1. Lamp XL", "2. Blue Mug" }, Items(Start(null)));
        }

        [Fact]
        public void MissingFileShowsAMessageAndLeavesTheListEmpty()
        {
            Form1? form = null;
            List<string> texts = ClosingDialogs(() => form = Start(null));
            Assert.Contains(texts, t => t.Contains("data.txt"));
            Assert.Empty(Items(form!));
            // With no products, both the average and the total show $0.00.
            Assert.Equal("$0.00", Get<TextBox>(form!, "txtAvgPrice").Text);
            Assert.Equal("$0.00", Get<TextBox>(form!, "txtTotalRev").Text);
        }
    }
}
