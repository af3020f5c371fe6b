/// <summary>
/// Progress for one task: its entry, a finished flag and a counter, both cleared when the task is
/// created.
/// </summary>
public class TaskModel : BaseModel
{
    public TaskModel(int entry)
    {
        task_entry = entry;
        isFinish = false;
        times = 0;
    }
    public int task_entry;
    public bool isFinish;
    public int times;
}
