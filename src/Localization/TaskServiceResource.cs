/*
 * Names the localization resource in which the permission and feature display keys are looked up.
 */
namespace Pelmenia.Dash.TaskService.Localization
{
    public class TaskServiceResource
    {
    }
}
