/*
 * Carries a calendar date as three separate integers for year, month and day.
 */
namespace Pelmenia.Dash.TaskService
{
    public class DateDto
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
    }
}
