namespace Commons
{
    public enum BarStatus
    {
        Ready = 0,
        Berechnet = 1,
        NachfolgendeBerechnung = 2 
    }
}
