/*
 * Entry point: runs the device host until standard input ends.
 */
using GarlaVik.Device;

new DeviceHost().Run();
