#:project ../src/PTLUtils
// The library's one short example: parses its arguments as hex text and prints each form of it.
using PTLUtils;

// Arguments are joined with spaces, which parsing strips, so "EF AB" and "EFAB" give the same
// bytes.
byte[] bytes = Utils.StringToByteArray(string.Join(" ", args));
string order = Utils.ByteToString_Order(bytes);
Console.WriteLine("Spaced: " + Utils.ByteToString(bytes));
Console.WriteLine("Unspaced: " + order);
Console.WriteLine("Bytes: " + string.Join(",", Array.ConvertAll(bytes, Utils.ByteToString)));
// Each hex digit of the unspaced text becomes its own string.
Console.WriteLine("Characters: " + string.Join(",", Utils.StringToString(order)));
