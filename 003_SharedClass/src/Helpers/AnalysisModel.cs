using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SharedClass.Models;

namespace SharedClass.Helpers
{
    /// <summary>
    /// 数据解析为实体类
    /// </summary>
    public class AnalysisModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 表QCQX_Data主键
        /// </summary>
        public int DataID { get; set; }
        /// <summary>
        /// 碰撞ID
        /// </summary>
        public int CrashID { get; set; }
        /// <summary>
        /// 峰值加速度
        /// </summary>
        public int PeakAcceleration { get; set; }
        /// <summary>
        /// 0.2Hz: Samples 数量
        /// </summary>
        public int Samples0p2Hz { get; set; }
        /// <summary>
        /// 1Hz: Solution 数量
        /// </summary>
        public int Samples1Hz { get; set; }
        /// <summary>
        /// 1Hz GNSS Unit Data 类型
        /// </summary>
        public int UnitDataType { get; set; }
        /// <summary>
        /// 1Hz: Solution 数量
        /// </summary>
        public int UnitDataSize { get; set; }
        /// <summary>
        /// 0.2Hz: Samples
        /// </summary>
        public List<object> GNSSData0p2Hz { get; set; }
        /// <summary>
        /// 1Hz: Solution
        /// </summary>
        public List<object> GNSSData0p1Hz { get; set; }
        /// <summary>
        /// 碰撞后各传感器数据
        /// </summary>
        public string Data0p2Hz { get; set; }
        /// <summary>
        /// 碰撞后前各器数据
        /// </summary>
        public string Data1Hz { get; set; }
        /// <summary>
        /// 时间点0.2HZ
        /// </summary>
        public int TimePoint { get; set; }
        /// <summary>
        /// 数据长度0.2HZ
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 长度占几个字节1HZ
        /// </summary>
        public int DataLength { get; set; }
        /// <summary>
        /// 实体类1Hz
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public string Longitude { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public string Latitude { get; set; }
        /// <summary>
        /// UTC校正时间
        /// </summary>
        public string UTCTime { get; set; }
        /// <summary>
        /// 航迹方位角
        /// </summary>
        public string Azimuth { get; set; }
        /// <summary>
        /// 速度
        /// </summary>
        public string Speed { get; set; }
        /// <summary>
        /// 水平精度因子
        /// </summary>
        public string HDOP { get; set; }
        /// <summary>
        /// 海拔高度
        /// </summary>
        public string Altitude { get; set; }
        /// <summary>
        /// 接收卫星数量
        /// </summary>
        public string SatelliteCount { get; set; }
        /// <summary>
        /// 定位状态
        /// </summary>
        public string FixState { get; set; }
        /// <summary>
        /// 定位模式
        /// </summary>
        public string FixMode { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 传感器频率
        /// </summary>
        public string SensorFrequency { get; set; }
        /// <summary>
        /// 加速度量程
        /// </summary>
        public string AccelerationRange { get; set; }
        /// <summary>
        /// 加速度解决方案
        /// </summary>
        public string AccelerationSolution { get; set; }
        /// <summary>
        /// (LSB)
        /// </summary>
        public string AccelerationResolution { get; set; }
        /// <summary>
        /// 陀螺仪量程
        /// </summary>
        public string GyroscopeRange { get; set; }
        /// <summary>
        /// 陀螺解决方案
        /// </summary>
        public string GyroscopeSolution { get; set; }
        /// <summary>
        /// (LSB)
        /// </summary>
        public string GyroscopeResolution { get; set; }
        /// <summary>
        /// 碰撞前数据10字节 16进制
        /// </summary>
        public string BeforeDataBytes { get; set; }
        /// <summary>
        /// 碰撞后数据11字节 16进制
        /// </summary>
        public string AfterDataBytes { get; set; }
        /// <summary>
        /// 碰撞前数据10字节 解析
        /// </summary>
        public string BeforeData { get; set; }
        /// <summary>
        /// 碰撞后数据11字节 解析
        /// </summary>
        public string AfterData { get; set; }
        /// <summary>
        /// 字符数据1Hz
        /// </summary>
        public List<CAInfoModel> BeforeData0p2Hz { get; set; }
        /// <summary>
        /// 字符串数据0.2Hz
        /// </summary>
        public List<CAInfoModel> GNSSData1Hz { get; set; }
        /// <summary>
        /// 字符串解析1Hz
        /// </summary>
        public List<CAInfoModel> AfterData1Hz { get; set; }
        /// <summary>
        /// 发动机转速
        /// </summary>
        public int EngineRPM { get; set; }
        /// <summary>
        /// 发动机温度
        /// </summary>
        public double EngineCoolantTemperature { get; set; }
        /// <summary>
        /// 档位
        /// </summary>
        public int Gear { get; set; }
        /// <summary>
        /// 油箱油位
        /// </summary>
        public int FuelLevel { get; set; }
        /// <summary>
        /// 远光灯
        /// </summary>
        public int HighBeam { get; set; }
        /// <summary>
        /// 左转向灯
        /// </summary>
        public int LeftSignal { get; set; }
        /// <summary>
        /// 右转向灯
        /// </summary>
        public int RightSignal { get; set; }
        /// <summary>
        /// 机油压力指示灯
        /// </summary>
        public int OilPressureIndicator { get; set; }
        /// <summary>
        /// ABS指示灯
        /// </summary>
        public int ABSIndicator { get; set; }
        /// <summary>
        /// OBD指示灯
        /// </summary>
        public int OBDIndicator { get; set; }
        /// <summary>
        /// 里程IOT/单次
        /// </summary>
        public int KlineAndWaterTemperature { get; set; }
        /// <summary>
        /// 当次里程
        /// </summary>
        public int CurrentMileage { get; set; }
        /// <summary>
        /// 总里程
        /// </summary>
        public int TotalMileage { get; set; }
        /// <summary>
        /// 电池电压
        /// </summary>
        public double BatteryVoltage { get; set; }
    }
}
