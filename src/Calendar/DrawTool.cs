namespace Calendar
{
    /// <summary>
    /// The view's active tool. This view has no drag gestures (selection follows the click), so
    /// the tool only knows its view.
    /// </summary>
    public class DrawTool
    {
        public DayView DayView { get; set; }
    }
}
