using Telviria;

namespace GUI
{
    // Metody formuláře oprávnění, které volá hlavní okno
    public interface ILicence
    {
        void SetMng(Manager m, string projName);
        void SaveAll();
    }
}
