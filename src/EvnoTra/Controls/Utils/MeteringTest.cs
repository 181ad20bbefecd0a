/*
 * Produces canned meter readings for testing. The constructor builds twenty text rows once, and
 * each BarsTest call returns the next row, wrapping back to the first after the last. Each row
 * holds fourteen space-separated values, then a four-character marker and CRLF.
 */
using System.Collections;

namespace EvnoTra.Controls.Utils
{
    class MeteringTest
    {
        /// <summary>
        /// Twenty prebuilt rows, returned in order.
        /// </summary>
        private ArrayList BarVals;
        /// <summary>
        /// Number of rows already returned in the current cycle, from 0 to 20.
        /// </summary>
        private int counter;

        public MeteringTest()
        {
            InitBarsTest();
        }

        private void InitBarsTest()
        {
            BarVals = new ArrayList();

            // Each array supplies one value per row, so each needs at least 20 entries for the
            // loop below.
            string[] s1 = new string[] { "+0.50", "+0.00", "-2.50", "-5.00", "-7.50", "-10.00", "-12.5", "-15.00", "-17.50", "-20.00", "-22.50", "-25.00", "-27.50", "-30.00", "-32.50", "-35.00", "-40.00", "-45.00", "-50.00", "-55.00" };
            string[] s2 = new string[] { "+12.00", "+11.60", "+10.50", "+9.00", "+7.50", "+6.00", "+4.50", "+3.00", "+1.50", "+0.00", "-1.50", "-3.00", "-4.50", "-6.00", "-7.50", "-9.00", "-10.50", "-11.00", "-12.00", "-13.00" };
            string[] s3 = new string[] { "+7.00", "+6.00", "+5.00", "+4.00", "+3.00", "+2.00", "+1.50", "+1.00", "+0.50", "+0.00", "-0.50", "-1.00", "-1.50", "-2.00", "-3.00", "-4.00", "-5.00", "-6.00", "-7.50", "-9.00" };
            string[] s4 = new string[] { "+0.00", "+0.00", "-0.50", "-1.00", "-1.50", "-2.00", "-2.50", "-3.00", "-3.75", "-4.50", "-5.25", "-6.00", "-7.50", "-9.00", "-10.50", "-12.00", "-13.50", "-15.00", "-16.50", "-18.00" };

            for (int i = 0; i < 20; i++)
            {
                string val = "";
                for (int j = 0; j < 15; j++)
                {
                    // Column layout per row: columns 0 to 3 repeat s1, 4 and 5 are fixed at -1.00,
                    // 6 and 7 repeat s2, 8 and 9 repeat s3, 10 and 11 repeat s4, 12 and 13 are
                    // fixed at -1.00, and column 14 ends the row.
                    switch (j)
                    {
                        case 0:
                            val += s1[i] + " ";
                            break;

                        case 1:
                            val += s1[i] + " ";
                            break;

                        case 2:
                            val += s1[i] + " ";
                            break;

                        case 3:
                            val += s1[i] + " ";
                            break;

                        case 4:
                            val += "-1.00 ";
                            break;

                        case 5:
                            val += "-1.00 ";
                            break;

                        case 6:
                            val += s2[i] + " ";
                            break;

                        case 7:
                            val += s2[i] + " ";
                            break;

                        case 8:
                            val += s3[i] + " ";
                            break;

                        case 9:
                            val += s3[i] + " ";
                            break;

                        case 10:
                            val += s4[i] + " ";
                            break;

                        case 11:
                            val += s4[i] + " ";
                            break;

                        case 12:
                            val += "-1.00 ";
                            break;

                        case 13:
                            val += "-1.00 ";
                            break;

                        case 14:
                            // Even rows end with gggg and odd rows with ----, so consecutive calls
                            // alternate the marker.
                            if (i % 2 == 0)
                            {
                                val += "gggg\r\n";
                            }
                            else
                            {
                                val += "----\r\n";
                            }
                            break;
                    }
                }
                BarVals.Add(val);
            }
        }

        public string BarsTest()
        {
            // With fewer than two rows, an empty string is returned and the counter is left
            // unchanged.
            if (BarVals.Count > 1)
            {
                // Wrap: after the twentieth call the counter is 20, so the twenty-first call
                // resets it to 0, advances it to 1 and returns row 0 again.
                if (counter > BarVals.Count - 1)
                {
                    counter = 0;
                }
                counter += 1;
                return (string)BarVals[counter - 1];
            }
            return string.Empty;
        }
    }
}
