using System.Windows.Forms;
namespace Cloner_V.My
{
    // Visual Basic의 My 네임스페이스 중 이 프로그램이 쓰는 부분입니다.
    internal static class MyProject
    {
        internal static Microsoft.VisualBasic.Devices.Computer Computer { get; } = new Microsoft.VisualBasic.Devices.Computer();
        internal static MyForms Forms { get; } = new MyForms();

        // 폼마다 기본 인스턴스를 하나 두고, 닫혀 삭제되면 다시 만듭니다.
        internal sealed class MyForms
        {
            private Form1 _Form1;
            private Form2 _Form2;
            private Form3 _Form3;

            public Form1 Form1 => Create(ref _Form1);
            public Form2 Form2 => Create(ref _Form2);
            public Form3 Form3 => Create(ref _Form3);

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }

                return instance;
            }
        }
    }
}
