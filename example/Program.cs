/*
 * Inserts a counselling product and a percentage coupon for it through MivaTiaCounsellingLib. It
 * then prints the product, found by its name among all products, and the coupons stored under the
 * new code with the active flag true.
 */
using System;
using System.Data;
using MivaTia.Lib;

// Adds a counselling product and a coupon for it, then reads both back.
class Program
{
    static void Main()
    {
        var counselling = new MivaTiaCounsellingLib();
        // Tick-based suffixes keep names apart between runs. The code keeps only the last five
        // digits of the ticks, so ticks ending 0012345 give VISA12345.
        string product = "Visa counselling " + DateTime.Now.Ticks, code = "VISA" + DateTime.Now.Ticks % 100000;
        counselling.InsertIntoTableCounsellingDetails(product, "45", "1200", "One session on student visas", "admin", "1", "Admin");
        counselling.InsertIntoTableCounsellingCouponDetails(product, "1", code, "20", "2026-01-01", "2026-12-31", true, false, false, "admin", "Percent", "10");
        foreach (DataRow row in counselling.GetCounsellingDetails().Tables[0].Rows)
            if ((string)row["CounsellingName"] == product)
                Console.WriteLine("Product: {0}, {1} minutes, cost {2}", row["CounsellingName"], row["CounsellingTimeDuration"], row["CounsellingCost"]);
        foreach (DataRow row in counselling.GetCounsellingCouponDetails(code, true).Tables[0].Rows)
            Console.WriteLine("Coupon: {0} for {1}, {2} {3}, {4} left", row["CouponCode"], row["CounsellingName"], row["DiscountRate"], row["DiscountType"], row["NoOfCoupon"]);
    }
}
