namespace SM2.BIZ.Model
{
    /// <summary>An employee with one of its positions, as a key of the per-employee ELM lists (AHV splits).</summary>
    public class EmployeeEmploymentProxy
    {
        public int key_mitarbeiter { get; set; }
        public int EmploymentId { get; set; }
        public string PersNr { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }

        public override bool Equals(object obj) => obj is EmployeeEmploymentProxy other && other.key_mitarbeiter == key_mitarbeiter && other.EmploymentId == EmploymentId;

        public override int GetHashCode() => key_mitarbeiter * 397 ^ EmploymentId;

        public override string ToString() => $"{PersNr} {Lastname} {Firstname}";
    }
}
