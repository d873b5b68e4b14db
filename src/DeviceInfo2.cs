/*
 * Holds a device model, value range and firmware version, and turns this record into bytes or
 * builds one from an IDataStream by handing the work to the runtime engine. The constructor
 * assigns no field itself; it forwards this and its three arguments to the engine through
 * Initialize.
 */
using System;

internal sealed class DeviceInfo2{
	private DeviceModel model;
	private ValueRange range;
	private Version firmwareVersion;
	public DeviceInfo2(DeviceModel model,ValueRange range,Version firmwareVersion){
		Initialize(model,range,firmwareVersion);
	}
	public DeviceModel Model{
		get{
			return model;
		}
		set{
			model=value;
		}
	}
	public ValueRange Range{
		get{
			return range;
		}
		set{
			range=value;
		}
	}
	public Version FrimwareVersion{
		get{
			return firmwareVersion;
		}
		set{
			firmwareVersion=value;
		}
	}
	public byte[] GetRawBytes(){
		// The result is cast to byte[], so any other result type throws InvalidCastException.
		return (byte[])EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"WrAckUnsrd",new object[]{this});
	}
	public static DeviceInfo2 ParseDeviceInfo(IDataStream stream){
		return (DeviceInfo2)EngineProvider.GetEngine().Evaluate(EngineProvider.GetResourceStream(),"@/6RqUnsrd",new object[]{stream});
	}
	private void Initialize(DeviceModel model,ValueRange range,Version firmwareVersion){
		EngineProvider.GetEngine().Execute(EngineProvider.GetResourceStream(),"GPn56Unsrd",new object[]{this,model,range,firmwareVersion});
	}
}
