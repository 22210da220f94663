/*
 * One stored rating row: an id and the integer value that BindRatings sums and averages.
 */
namespace Rating_Example.Models
{
    public partial class UserRating
    {
        public int id { get; set; }
        public int Rating { get; set; }
    }
}
