/*
 * Records each star rating a visitor submits and shows how many ratings are stored and their
 * whole-number average. Page_Load writes default label text on every request and binds stored
 * ratings only on first load. Rating1_Changed saves the new rating through the shared context
 * field and rebinds. Control events run after Page_Load, so those rebound values replace the
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Rating_Example.Models;
using AjaxControlToolkit;

namespace Rating_Example
{
    public partial class Default : System.Web.UI.Page
    {
        /// <summary>
        /// A single context per page instance, used both by the save in Rating1_Changed and by the
        /// read in BindRatings.
        /// </summary>
        private Example_RatingDBEntities db = new Example_RatingDBEntities();

        protected void Page_Load(object sender, EventArgs e)
        {

            Label1.Text = "0کاربر برای این محصول امتیاز دادند";
           Label2.Text = "جمع امتیاز این محصول :0";
           
            if (!Page.IsPostBack)
            {
                BindRatings();
            }
        }

        protected void Rating1_Changed(object sender, AjaxControlToolkit.RatingEventArgs e)
        {
            //شاخص فعلی امتیاز بندی به دست آمده است و در آن قرار داده شده CurrentRating با استفاده از ابزار
            UserRating ur = new UserRating()
            {
                Rating = Rating1.CurrentRating

            };

            db.UserRating.Add(ur);
            db.SaveChanges();
            BindRatings();


        }

        //امتیازات همه کاربران به دست آمده و میانگین آن  محاسبه می شود
        public void BindRatings()
        {
            int sum = 0;
           
            List<UserRating> userRatings = db.UserRating.ToList();
            if (userRatings.Any())
            {              

                foreach (UserRating u in userRatings)
                {
                    sum += u.Rating;
                }
                // Integer division drops the fraction. For example, ratings 4 and 5 give sum 9,
                // count 2 and avg 4. The Any check above keeps the count from being zero.
                int avg = sum / userRatings.Count;

                Rating1.CurrentRating = avg;               
                Label1.Text = userRatings.Count + " کاربر برای این محصول امتیاز دادند";
                Label2.Text = "جمع امتیاز این محصول : " + avg;
            }
        }
    }
}
