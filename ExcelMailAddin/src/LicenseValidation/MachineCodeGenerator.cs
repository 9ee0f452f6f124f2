/*
 * Turns the first physical disk's serial number, read through WMI, into a numeric machine code,
 * and accepts a license number only if it equals a fixed formula applied to that code, recomputed
 * on every check.
 */
using System;
using System.Management;

namespace LicenseValidation
{
    class MachineCodeGenerator
    {
        public long ComputeMachineCode()
        {
            string l = "";
            // A thrown query or an empty serial falls back to hashing the text "Error", so a code
            // is always produced.
            try
            {
                ManagementObject mo = new ManagementObject("win32_diskdrive.deviceid=\"physicaldrive0\"");
                mo.Get();
                l = mo["SerialNumber"].ToString();
                mo.Dispose();
            }
            catch (Exception ex)
            {
                 l = "Error";
                
            }
            if ("" == l)
            {
                l = "Error";
            }
            long total = 0;
            int weight = 1;
            // Each digit d sets total to 2*total + 4*d*weight and each letter to 2*total +
            // 2*v*weight, v being 10 to 15 for A to F and 16 for any other letter; other
            // characters only raise weight. For "1A": 0 becomes 4, then 4 + 4 + 40 = 48.
            foreach (char s in l)
            {
                if (char.IsDigit(s))
                {
                    total += total + int.Parse(s.ToString()) * (weight * 4);
                }
                else if (char.IsLetter(s))
                {
                    switch (s.ToString().ToUpper())
                    {
                        case "A":
                            {
                                total += (total + 10 * (weight * 2));
                                break;
                            }
                        case "B":
                            {
                                total += (total + 11 * (weight * 2));
                                break;
                            }
                        case "C":
                            {
                                total += (total + 12 * (weight * 2));
                                break;
                            }
                        case "D":
                            {
                                total += (total + 13 * (weight * 2));
                                break;
                            }
                        case "E":
                            {
                                total += (total + 14 * (weight * 2));
                                break;
                            }
                        case "F":
                            {
                                total += (total + 15 * (weight * 2));
                                break;
                            }
                        default:
                            {
                                total += (total + 16 * (weight * 2));
                                break;
                            }
                    }
                }
                weight++;
            }

            return total;
        }

        public bool ValidateLicenseCode(long l)
        {

            long total = ComputeMachineCode();
            // Evaluated in double after total*total; inside checked, a long overflow or a zero
            // total (80/0 is infinity) throws OverflowException. For total 48: 2304 + 1.67 + 384
            // rounds to 2690.
            long nb = checked((long)Math.Round(total * total + 80d / total + 32d * (total / 4d)));
            return nb == l;

        }
    }
}
