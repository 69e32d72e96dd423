/*
 * Sample result that carries a single integer value.
 */
namespace Pelmenia.Dash.TaskService.Samples
{
    public class SampleDto
    {
        public int Value { get; set; }
    }
}
