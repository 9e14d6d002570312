/*
 * Builds the get and put config strings for SENSORS_INFO, writing MainConfig.mergedAdcZones and
 * passing a read result to setAdcsZonesValues.
 */
using System.Windows.Forms;


namespace Loader.requests
{
    class SensorsInfoRequest : ComRequest
    {
        public SensorsInfoRequest()
        {
            update();
        }

        public override void update()
        {
            paramID = ConfigParamIdList.SENSORS_INFO;
            onGetOkCallback = Register.dopParamsScreen.setAdcsZonesValues;
            onGetErrCallback = MessageBoxManager.showCanNotGetParams;
            GetRequestStr = RequestList.RL_GET_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\0";
            // The put sends MainConfig.mergedAdcZones as a single value field, read at the moment
            // update runs.
            PutRequestStr = RequestList.RL_PUT_CONFIG + MainConfig.currDevicePsw + "\n" + paramID + "\n" + MainConfig.mergedAdcZones + "\0";
        }
    }
}
