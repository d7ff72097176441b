namespace MIVORIO.UIModel
{
    public class GlobalActionModel
    {
        public GlobalActionModel()
        {
        }
    }
}
