using Telviria;

namespace GUI
{
    // Metody formuláře Správa uživatelů, které volá hlavní okno
    public interface IUser
    {
        void SetMng(Manager m);
        void NewUser();
        void SaveUser();
        void DeleteUser();
        void Print();
        void Cut();
        void Copy();
        void Paste();
    }
}
