namespace Data
{
    // Jméno souboru a hash jeho posledně načtené nebo uložené verze
    public class HashData
    {
        public string projectName { get; set; }
        public string oldHash { get; set; }
    }
}
