// Stand-in for the AJAX Control Toolkit's Rating control: five stars, each posting back its value.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Empty in this stub, unlike the toolkit's RatingEventArgs, which carries the chosen rating in
    /// Value.
    /// </summary>
    public class RatingEventArgs : EventArgs
    {
    }

    public class Rating : WebControl, IPostBackEventHandler
    {
        public int CurrentRating { get; set; }

        public event EventHandler<RatingEventArgs> Changed;

        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 1; i <= 5; i++)
                writer.Write("<a href=\"{0}\">{1}</a>", Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()), i <= CurrentRating ? "★" : "☆");
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentRating = int.Parse(eventArgument);
            Changed?.Invoke(this, new RatingEventArgs());
        }
    }
}
