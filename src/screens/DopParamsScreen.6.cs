using System.Windows.Forms;
using Loader;
using Loader.entity;
using Loader.screens;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Loader.screens.scripting;
using Loader.screens.scripting.ast;
using Loader.entity;
using Loader.requests;
using Loader.screens.dashboard;

namespace Loader.screens
{
    public partial class DopParamsScreen : Screen
    {
    }
}
