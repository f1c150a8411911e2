namespace SharedClass.Enums
{
    /// <summary>
    /// Values run 0 to 17 in flow order. Each WAIT step comes right after the step whose reply it
    /// awaits.
    /// </summary>
    public enum ProcessStep
    {
        STEP_INIT = 0,              //初始化阶段
        STEP_WAKEUP = 1,            //唤醒
        STEP_WAIT_WAKEUP = 2,       //等待接收唤醒响应
        STEP_STATUS_READY = 3,      //状态准备，发送读BMC板是否上电查询
        STEP_WAIT_STATUS_READY = 4, //等待接收按照和运行查询响应
        STEP_READVER = 5,           //读取OS版本
        STEP_WAIT_READVER = 6,      //等待接收OS版本响应
        STEP_READSUBEDITIONVER = 7, //读小版本
        STEP_WAIT_READSUBEDITIONVER = 8,//等待接收小版本
        STEP_CHECKFILE = 9,         //升级包校验
        STEP_START = 10,            //启动升级
        STEP_SENDING = 11,          //升级包下载
        STEP_UPGRADE = 12,          //写入OS升级
        STEP_REBOOT = 13,           //OS重启
        STEP_CONFIRM = 14,          //确认升级结果
        //升级包下载成功，Hostos/OS重启成功后bmc板会重启，bmc启动完成后会去升级并重启bmc最终升级BMC_RESET
        STEP_RDY = 15,              //流程成功
        STEP_OVER = 16,             //结束，仅仅是个标签
        /// <summary>
        /// Highest value, so the error state sits after the end marker.
        /// </summary>
        STEP_ERROR = 17,             //状态错误
    }
}
