using System.Windows.Forms;
using Loader;
using Loader.entity;
using Loader.screens;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Loader.entity;
using Loader.requests;

namespace Loader.screens
{
    public partial class DopParamsScreen : Screen
    {
    }
}
