namespace Commons
{
    public enum Language
    {
        DE=1,
        FR=2,
        IT=3,
        EN=4
    }
}
