namespace _dorriVex
{
    /*
     * Since there are no user accounts, all we have to parse/store to and from data.txt are the products themselves  ( at least for the skill olympics )
     */
    public class Product
    {
        //values for constructor meant to be read from a file
        public Product() { } //hard coded constructors make life easier, but I wrote out a dynamic one below anyways in-case its needed
        /// <summary>
        /// The file loader uses this constructor, passing values in file order.
        /// </summary>
        public Product(string name, float cost, float price, int sold) //parameterized constructor
        {
            this.name = name;
            this.cost = cost;
            this.price = price; 
            this.sold = sold;
        }
        //required methods
        public float CalculateRevenue()
        {
            // With sold 10 and price 2.50, revenue is 25.00.
            return price * sold;
        }
        public float CalculateProfit()
        {
            // Profit is (price - cost) * sold, e.g. with price 2.50, cost 1.00 and sold 10, profit
            // is 15.00.
            return CalculateRevenue() - (cost * sold);
        }

        private string name = "";
        public void SetName(string name) { this.name = name; }
        public string GetName() {  return name; }

        private float cost = 0; //defaults are needed for encapsulation, and no negative cost for a product makes sense
        public void SetCost(float cost)
        {
            this.cost = cost;
        }
        public float GetCost() { return cost; }

        private float price = 0;
        public void SetPrice(float price)
        {
            this.price = price;
        }
        public float GetPrice() {return price;}

        
        private int sold = 0;
        public void SetSold(int sold)
        {
            this.sold = sold;
        }
        public int GetSold() { return sold; }
    }
}
